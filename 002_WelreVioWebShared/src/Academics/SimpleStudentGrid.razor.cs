/*
 * Code-behind for a Telerik-based Blazor grid of students, with an optional summary chart. On
 * initialization it fetches many reference lists concurrently from the academics, admissions and
 * system-configuration APIs and through injected services, then stores them sorted by name for the
 * filter menus. Each grid read goes through ReadDataItems, which posts the grid's
 * DataSourceRequest to Students/Query and cancels any read still in flight. It keeps that request
 * so ReloadChartData can post the same filters with summaryDataOnly=true and build pie
 * drill-downs. Row selection is handed back to the parent through GridSelectedItemsChanged only
 * when FetchSelectedItems is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Models;
using System.Threading.Tasks;
using System.Net;
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using Telerik.DataSource;
using Telerik.DataSource.Extensions;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using Microsoft.AspNetCore.Components.Authorization;
using System.Security.Claims;
using Microsoft.Extensions.Localization;
using WelreVio.Web.Shared.Framework;
using System.Net.Http.Json;
using System.Collections.Generic;
using WelreVio.Sis.WebApp.Shared;
using System.Linq;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using Telerik.Blazor.Components;
using WelreVio.Web.Shared.Common;
using Telerik.Blazor.Components.Common.Grid.State;
using static WelreVio.Web.Shared.Common.ChartDisplay;
using System.Threading;
using Telerik.Blazor.Components.Common.Charts;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Web.Shared.Academics;

public partial class SimpleStudentGrid
{
    [Inject] private IJSRuntime JsRuntime { get; set; } = default!;

    [CascadingParameter] public NotificationComponent notifier { get; set; } = default!;
    [CascadingParameter] private bool isReadonly { get; set; }

    // Parameters
    [Parameter] public string SaveViewId { get; set; } = string.Empty;
    [Parameter] public string Area { get; set; } = string.Empty;
    [Parameter] public string Origin { get; set; } = string.Empty;
    /// <summary>
    /// Replaced wholesale by OnSelect, and reset to an empty list by
    /// OnResultsGridStateChangedHandler whenever the grid's filters change.
    /// </summary>
    [Parameter] public IEnumerable<SimpleStudentGridModel> gridSelectedItems { get; set; } = new List<SimpleStudentGridModel>();
    [Parameter] public bool HasAddNewProspect { get; set; } = false;
    /// <summary>
    /// When false, OnSelect only updates gridSelectedItems locally and the parent is never
    /// notified.
    /// </summary>
    [Parameter] public bool FetchSelectedItems { get; set; } = false;
    [Parameter] public EventCallback<IEnumerable<SimpleStudentGridModel>> GridSelectedItemsChanged { get; set; }


    // Private fields and properties
    private readonly string[] searchFields = ["StudentIdentifier"];
    /// <summary>
    /// Assigned in ReadDataItems once a query has been sent without cancellation, so
    /// ReloadChartData always summarizes the filters, sorts and groups of the latest grid read.
    /// </summary>
    private DataSourceRequest _lastSearchRequest { get; set; } = default!;
    private TelerikGrid<SimpleStudentGridModel> _resultsGridRef { get; set; } = default!;
    /// <summary>
    /// Mirrors args.Total from the last read that returned 200 OK; a failed read leaves the
    /// previous count.
    /// </summary>
    private int gridTotalRows = 0;
    private GridSettingsComponent<SimpleStudentGridModel> _resultsGridSettings { get; set; } = default!;

    /// <summary>
    /// The reference lists start empty so the markup can bind before InitializeLists finishes, and
    /// are then replaced with lists sorted by Name.
    /// </summary>
    private List<ReferenceItemModel> _campuses { get; set; } = new();
    private List<ReferenceItemModel> _programs { get; set; } = new();
    private List<ReferenceItemModel> _statuses { get; set; } = new();
    private List<ReferenceItemModel> _terms { get; set; } = new();
    private List<ReferenceItemModel> _sapstatuses { get; set; } = new();
    private List<ReferenceItemModel> _academicStandingStatuses { get; set; } = new();
    private List<ReferenceItemModel> _catalogs { get; set; } = new();
    private List<SelectOptionModel> _nationalities { get; set; } = new();
    private List<SelectOptionModel> _sexes { get; set; } = new();
    private List<SelectOptionModel> _citizenships { get; set; } = new();
    private List<ReferenceItemModel> _countries { get; set; } = new();
    private List<ReferenceItemModel> _degrees { get; set; } = new();
    private List<ReferenceItemModel> _gradeLevels { get; set; } = new();
    private List<SelectOptionModel> _shifts { get; set; } = new();
    private List<SelectOptionModel> _advisors { get; set; } = new();


    [Inject] private IAdvisorsService _advisorService { get; set; } = default!;
    [Inject] private IShiftsService _shiftService { get; set; } = default!;
    [Inject] private WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.ICountriesService _countriesService { get; set; } = default!;
    [Inject] private IGradeLevelsService _gradeLevelService { get; set; } = default!;
    [Inject] private IDegreesService _degreeService { get; set; } = default!;
    [Inject] private ILeadSourcesService _leadSourceService { get; set; } = default!;
    [Inject] private ISponsorsService _sponsorService { get; set; } = default!;
    [Inject] private IJSRuntime JSRuntime { get; set; } = default!;
    [Inject] private ICatalogsService _catalogService { get; set; } = default!;

    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    /// <summary>
    /// A new list is built on every get; the null entry is the Telerik pager's "All" option.
    /// </summary>
    private List<int?> _gridPageSizes
    {
        get
        {
            return new List<int?>
            {
                15,
                30,
                50,
                100,
                null
            };
        }
    }
    /// <summary>
    /// Matches the first entry of _gridPageSizes.
    /// </summary>
    private int pageSize { get; set; } = 15;

    [Inject] NavigationManager _navigationManager { get; set; } = default!;
    [Inject] IHttpClientFactory _httpClientFactory { get; set; } = default!;

    private ChartDisplay _studentChart { get; set; } = default!;
    private List<ChartModelData> _chartData { get; set; } = new List<ChartModelData>();
    private string _chartTitle { get; set; }
    /// <summary>
    /// Besides showing the chart, this flag makes every grid read end by reloading the chart data.
    /// </summary>
    private bool ViewCharts { get; set; } = false;

    /// <summary>
    /// Blazor re-renders once this completes, which is when the filter menus first see the loaded
    /// lists.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await InitializeLists();
    }


    #region chart methods
    /// <summary>
    /// Only hides the chart; a chart request already in flight still runs and updates _chartData.
    /// </summary>
    private void HandleCloseChartButtonClick()
    {
        ViewCharts = false;
    }
    /// <summary>
    /// Data is fetched only when the chart is being switched on. The explicit StateHasChanged
    /// renders the toggled state after the awaited reload.
    /// </summary>
    private async void HandleViewChartClick()
    {
        ViewCharts = !ViewCharts;
        if (ViewCharts)
        {
            await ReloadChartData();
        }
        StateHasChanged();
    }

    /// <summary>
    /// Cancels any chart request still running, so only the newest response is applied. A cancelled
    /// request returns quietly and leaves the existing chart as it is. chartCts is set back to null
    /// once the response has been handled.
    /// </summary>
    private async Task ReloadChartData()
    {
        if (chartCts != null)
        {
            chartCts.Cancel();
        }
        chartCts = new CancellationTokenSource();

        // Same named client and endpoint the grid uses; the summaryDataOnly flag asks for grouped
        // counts instead of rows.
        HttpClient client = _httpClientFactory.CreateClient("AcademicsAPI");
        HttpResponseMessage? response;
        try
        {
            response = await client.PostAsJsonAsync($"Students/Query?summaryDataOnly=true", _lastSearchRequest, chartCts.Token);
        }
        catch (OperationCanceledException)
        {
            return;
        }

        // A non-success status leaves _chartData and _chartTitle unchanged, but chartCts is still
        // cleared below.
        if (response.IsSuccessStatusCode)
        {
            ChartDisplay.ChartDataWrapper? chartData = await response.Content.ReadFromJsonAsync<ChartDisplay.ChartDataWrapper>();
            var pagedChartData = chartData!.CurrentPageData;
            // With an empty result the title becomes just "Student Count by " and the previous
            // _chartData stays in place.
            string? title = "";
            if (pagedChartData.Any())
            {
                // The first group's Member names the grouping, e.g. a Member of "Campus" gives the
                // title "Student Count by Campus".
                title = pagedChartData.First().Member;
                // Sorts by descending count, and equal counts by key: B=5, A=5, C=3 becomes A, B,
                // C.
                var sortedData = SetupDrilldowns(pagedChartData).OrderByDescending(o => o.ItemCount).ThenBy(o => o.Key).ToList();
                _chartData = sortedData;
            }
            _chartTitle = "Student Count by " + title;
            StateHasChanged();
        }
        chartCts = null;
    }

    /// <summary>
    /// Mutates each item in place and returns the same items as an array. Only items with subgroups
    /// get a Details pie series, built from those subgroups by descending count, whose name joins
    /// the key, the localized "BY" and the first subgroup's Member. Other items keep whatever
    /// Details they had.
    /// </summary>
    private ChartDisplay.ChartModelData[] SetupDrilldowns(List<ChartDisplay.ChartModelData> data)
    {
        foreach (ChartDisplay.ChartModelData item in data)
        {
            if (item.Subgroups.Any())
            {
                item.Details = new ChartSeriesDescriptor()
                {
                    Name = $"{item.Key} {_loc["BY"]} {item.Subgroups.First().Member}",
                    Data = item.Subgroups.OrderByDescending(o => o.ItemCount).ToArray(),
                    Type = Telerik.Blazor.ChartSeriesType.Pie,
                    Field = nameof(ChartDisplay.ChartModelData.ItemCount),
                    CategoryField = nameof(ChartDisplay.ChartModelData.Key),
                    ExplodeField = nameof(ChartDisplay.ChartModelData.Explode)
                };
            }
        }
        return data.ToArray();
    }
    #endregion chart methods


    #region event handlers
    private void HandleAddNewProspectClick()
    {
        // Client-side navigation (no forced reload) that adds a history entry rather than
        // replacing the current one.
        _navigationManager.NavigateTo("/students/new", false, false);
    }

    private void HandleRefreshClick()
    {
        // Rebind makes the grid raise its read event again, which runs ReadDataItems with the
        // current grid state.
        RefreshGrid();
    }

    #endregion event handlers



    #region data retrieval methods
    /// <summary>
    /// Each source belongs to the request currently in flight (cts for grid reads, chartCts for the
    /// chart) and is null when none is pending.
    /// </summary>
    CancellationTokenSource? cts;
    CancellationTokenSource? chartCts;
    /// <summary>
    /// Every request is started before anything is awaited, so they all run at the same time. If
    /// any of them fails, reading its Result in the continuation throws, the awaited continuation
    /// rethrows, and the lists assigned after that point keep their earlier values.
    /// </summary>
    public async Task InitializeLists()
    {
        Task<ReferenceItemModel[]> campusesTask;
        Task<ReferenceItemModel[]> statusesTask;
        Task<ReferenceItemModel[]> programsTask;
        Task<ReferenceItemModel[]> sapstatusesTask;
        Task<ReferenceItemModel[]> termsTask;
        Task<List<CatalogModel>> catalogTask;
        Task<List<SelectOptionModel>> sexListTask;
        Task<List<SelectOptionModel>> citizenshipListTask;
        Task<List<SelectOptionModel>> nationalityListTask;
        Task<List<CountryModel>> countriesTask;
        Task<List<DegreeListModel>> degreesTask;
        Task<List<GradeLevelListModel>> gradeLevelsTask;
        Task<List<ShiftModel>> shiftsTask;
        Task<List<AdvisorListModel>> advisorsTask;
        Task<ReferenceItemModel[]> academicStandingStatusesTask;

        using HttpClient academicsClient = _httpClientFactory.CreateClient("AcademicsAPI");
        campusesTask = academicsClient.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/Campuses?activeOnly=false")!;
        statusesTask = academicsClient.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/Statuses?activeOnly=false")!;
        programsTask = academicsClient.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/Programs?activeOnly=false")!;
        sapstatusesTask = academicsClient.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/SapStatuses?activeOnly=false")!;
        academicStandingStatusesTask = academicsClient.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/AcademicStandingStatuses?activeOnly=false")!;
        termsTask = academicsClient.GetFromJsonAsync<ReferenceItemModel[]>("ReferenceTypes/Terms?activeOnly=false")!;

        Task<List<ReferenceItemModel>> visaStatusListTask = _httpClientFactory.CreateClient("SystemConfigurationAPI").GetFromJsonAsync<List<ReferenceItemModel>>("ReferenceTypes/VisaStatuses?activeOnly=false")!;

        // admissions
        HttpClient admissionsClient = _httpClientFactory.CreateClient("AdmissionsAPI");
        sexListTask = admissionsClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Sexes?activeOnly=false")!;
        citizenshipListTask = admissionsClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Citizenships?activeOnly=false")!;
        nationalityListTask = admissionsClient.GetFromJsonAsync<List<SelectOptionModel>>("ReferenceTypes/Nationalities?activeOnly=false")!;


        // Lists from these services come in their own model types and are projected to
        // ReferenceItemModel or SelectOptionModel below.
        catalogTask = _catalogService.GetListAsync();
        degreesTask = _degreeService.GetListAsync();
        gradeLevelsTask = _gradeLevelService.GetListAsync();
        countriesTask = _countriesService.GetCountriesListAsync();
        shiftsTask = _shiftService.GetListAsync();
        advisorsTask = _advisorService.GetListAsync();

        // The continuation runs only after every task has finished, so each Result inside it
        // returns at once instead of blocking.
        await Task.WhenAll(
            campusesTask, statusesTask, programsTask, sapstatusesTask,
            termsTask, visaStatusListTask, catalogTask, sexListTask, citizenshipListTask, nationalityListTask, academicStandingStatusesTask,
                catalogTask, countriesTask, degreesTask, gradeLevelsTask, shiftsTask, advisorsTask)
            .ContinueWith((_antecendent) =>
            {
                // campuses
                var campuses = campusesTask.Result;
                _campuses = campuses.OrderBy(o => o.Name).ToList();
                // statuses
                var statuses = statusesTask.Result;
                _statuses = statuses.OrderBy(o => o.Name).ToList();
                // programs
                var programs = programsTask.Result;
                _programs = programs.OrderBy(o => o.Name).ToList();
                // sap statuses
                var sapstatuses = sapstatusesTask.Result;
                _sapstatuses = sapstatuses.OrderBy(o => o.Name).ToList();
                // terms
                var terms = termsTask.Result;
                _terms = terms.OrderBy(o => o.Name).ToList();

                var catalogs = catalogTask.Result;
                // Only Id, Name and Code are carried over, in the shape the filter menus bind to.
                _catalogs = catalogs.OrderBy(o => o.Name).Select(s => new ReferenceItemModel()
                {
                    Id = s.Id,
                    Name = s.Name,
                    Code = s.Code
                }).ToList();
                var sexes = sexListTask.Result;
                _sexes = sexes.OrderBy(o => o.Name).ToList();
                var citizenships = citizenshipListTask.Result;
                _citizenships = citizenships.OrderBy(o => o.Name).ToList();
                var nationalities = nationalityListTask.Result;
                _nationalities = nationalities.OrderBy(o => o.Name).ToList();

                var countries = countriesTask.Result;
                _countries = countries.OrderBy(o => o.Name).Select(s => new ReferenceItemModel()
                {
                    Id = s.Id,
                    Name = s.Name,
                    Code = s.Code
                }).ToList();

                // degrees
                var degrees = degreesTask.Result
                    .OrderBy(o => o.Name).Select(s => new ReferenceItemModel()
                    {
                        Id = s.Id,
                        Name = s.Name,
                        Code = s.Code
                    }).ToList();
                _degrees = degrees;

                // gradelevels
                var gradelevels = gradeLevelsTask.Result
                .OrderBy(o => o.Name).Select(s => new ReferenceItemModel()
                {
                    Id = s.Id,
                    Name = s.Name,
                    Code = s.Code
                }).ToList();
                _gradeLevels = gradelevels;

                var shifts = shiftsTask.Result
                .OrderBy(o => o.Name).Select(s => new SelectOptionModel()
                {
                    Id = s.Id,
                    Name = s.Name,
                    Code = s.Code
                }).ToList();
                _shifts = shifts;

                var advisors = advisorsTask.Result
                .OrderBy(o => o.Name).Select(s => new SelectOptionModel()
                {
                    Id = s.Id,
                    Name = s.Name,
                    Code = s.Code
                }).ToList();
                _advisors = advisors;

                var academicStandingStatuses = academicStandingStatusesTask.Result;
                _academicStandingStatuses = academicStandingStatuses.OrderBy(o => o.Name).ToList();
            });
    }
    #endregion data retrieval methods

    #region helpers
    #region SelectFilters
    /// <summary>
    /// Returns the current selection for a multi-select filter menu as the string values of the
    /// composite's descriptors, skipping null values. The foreach casts each entry to
    /// FilterDescriptor, so it expects the flat list that HandleSelectFilterValueChanged builds; a
    /// nested composite would throw InvalidCastException.
    /// </summary>
    private List<string> GetSelectFilterValues(FilterMenuTemplateContext context)
    {
        List<string> result = new List<string>();
        List<IFilterDescriptor> filters = context.FilterDescriptor.FilterDescriptors.ToList();
        foreach (FilterDescriptor? filter in filters.ToList())
        {
            if (filter.Value != null)
            {
                result.Add(filter.Value.ToString()!);
            }
        }
        return result;
    }

    /// <summary>
    /// Rebuilds the column's composite filter from the chosen values, one IsEqualTo descriptor per
    /// value joined by OR. For example, ["A","B"] on "Status" becomes Status == "A" OR Status ==
    /// "B". An empty list leaves the composite with no descriptors.
    /// </summary>
    private void HandleSelectFilterValueChanged(List<string> listValues, FilterMenuTemplateContext context, string entityName)
    {
        CompositeFilterDescriptor compositeFilter = context.FilterDescriptor;
        compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;
        string member = entityName;
        // The count is read once and index 0 is removed repeatedly, because removing items while
        // enumerating the collection would fail.
        int compositionFiltersCount = compositeFilter.FilterDescriptors.Count();
        for (int i = 0; i < compositionFiltersCount; i++)
        {
            compositeFilter.FilterDescriptors.Remove(compositeFilter.FilterDescriptors
                .ElementAt(0));
        }

        foreach (string item in listValues)
        {
            compositeFilter.FilterDescriptors.Add(new FilterDescriptor
            {
                Member = member,
                Operator = FilterOperator.IsEqualTo,
                Value = item,
                MemberType = typeof(string)
            });
        }
    }
    #endregion
    #endregion

    #region helpers
    private void RefreshGrid()
    {
        _resultsGridRef!.Rebind();
    }

    /// <summary>
    /// Any read still in flight is cancelled first. A cancelled read returns without assigning
    /// args.Data or args.Total and without touching the chart.
    /// </summary>
    private async Task ReadDataItems(GridReadEventArgs args)
    {
        if (cts != null)
        {
            cts.Cancel();
        }
        cts = new CancellationTokenSource();

        // Must run before the request is posted, because it adds extra descriptors to
        // args.Request.Filters.
        SetupSearchFields(args);

        HttpClient client = _httpClientFactory.CreateClient("AcademicsAPI");
        HttpResponseMessage? response;
        try
        {
            response = await client.PostAsJsonAsync($"Students/Query", args.Request, cts.Token);
        }
        catch (OperationCanceledException)
        {
            return;
        }

        // Stored before the status check, so the chart follows this request even when the grid
        // response is not OK.
        _lastSearchRequest = args.Request;

        if (response.StatusCode == HttpStatusCode.OK)
        {
            DataEnvelope<SimpleStudentGridModel>? envelope = await response.Content.ReadFromJsonAsync<DataEnvelope<SimpleStudentGridModel>>();
            // When grouping is active the server returns nested groups with aggregates in
            // GroupedData. These are deserialized into AggregateFunctionsGroup and handed to the
            // grid as objects.
            if (args.Request.Groups.Count > 0)
            {
                // Here is the aggregates and model data
                List<AggregateFunctionsGroup> data = GroupDataHelpers.DeserializeGroups<SimpleStudentGridModel>(envelope!.GroupedData);  // Aggregates data
                // The data parsed above easily adapts to IEnumerable<AggregateFunctionsGroup>, but not when the result returned is IEnumerable<object>
                args.Data = data.Cast<object>().ToList();
            }
            else
            {
                args.Data = envelope.CurrentPageData.Cast<object>().ToList();
            }
            args.Total = envelope.TotalItemCount;
            gridTotalRows = args.Total;
        }
        // A grid read always ends with a chart reload when the chart is open, so both show the
        // same filters.
        cts = null;
        if (ViewCharts)
        {
            await ReloadChartData();
        }
    }

    /// <summary>
    /// Widens the grid's search box. The search filter from GetState holds the typed text in its
    /// first descriptor, and the request composite whose first value equals that text gets extra
    /// Contains filters on Name and FirstName. Those join the composite under its existing logical
    /// operator. Only the first matching composite is changed, and nothing happens when there are
    /// no filters or no search text.
    /// </summary>
    private void SetupSearchFields(GridReadEventArgs args)
    {
        if (args.Request.Filters.Any())
        {
            CompositeFilterDescriptor? filter = _resultsGridRef.GetState().SearchFilter as CompositeFilterDescriptor;
            string? searchString = (filter?.FilterDescriptors[0] as FilterDescriptor)?.Value.ToString();

            if (!string.IsNullOrEmpty(searchString))
            {
                foreach (var filterItem in args.Request.Filters)
                {
                    CompositeFilterDescriptor? d = filterItem as CompositeFilterDescriptor;
                    // Composites are matched by comparing their first descriptor's value with the
                    // search text, since that is the only shown link between the search state and
                    // the request filters.
                    string? f = ((d?.FilterDescriptors.FirstOrDefault() as FilterDescriptor)?.Value)?.ToString();
                    if (d != null && searchString == f)
                    {
                        d.FilterDescriptors.Add(new FilterDescriptor()
                        {
                            Member = "Name",
                            MemberType = typeof(string),
                            Value = searchString,
                            Operator = FilterOperator.Contains
                        });
                        d.FilterDescriptors.Add(new FilterDescriptor()
                        {
                            Member = "FirstName",
                            MemberType = typeof(string),
                            Value = searchString,
                            Operator = FilterOperator.Contains
                        });
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Any filter change clears the selection, because the selected rows may no longer be in the
    /// result. The parent is not notified of this reset.
    /// </summary>
    void OnResultsGridStateChangedHandler(GridStateEventArgs<SimpleStudentGridModel> args)
    {
        if (args.PropertyName == "FilterDescriptors")
        {
            gridSelectedItems = new List<SimpleStudentGridModel>();
        }
    }

    /// <summary>
    /// Cancelling the token makes the pending PostAsJsonAsync in ReadDataItems throw
    /// OperationCanceledException, and that read then returns without data.
    /// </summary>
    private void HandleCancelSearchClick()
    {
        cts!.Cancel();
        cts = null;
    }

    /// <summary>
    /// Called by the grid with the full current selection, which replaces the previous one rather
    /// than being merged into it.
    /// </summary>
    public async Task OnSelect(IEnumerable<SimpleStudentGridModel> list)
    {
        gridSelectedItems = list;
        if (FetchSelectedItems)
        {
            await GridSelectedItemsChanged.InvokeAsync(list);
        }
    }

    #endregion
}
