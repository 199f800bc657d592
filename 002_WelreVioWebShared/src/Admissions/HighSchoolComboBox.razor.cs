/*
 * Renders a Telerik multi-column combo box for choosing a high school by name, loading its items
 * on demand through OnRead. On initialization it fills the list with a top set of schools from
 * IHighSchoolsService, sized by HighSchoolsToShow. Each read picks a source: typed text of at
 * least MinimumLetters characters triggers a debounced name search posted to the "AdmissionsAPI"
 * client, shorter text falls back to the top set, and no filter loads either the top set or just
 * the selected school. A CancellationTokenSource field carries the debounce from one read to the
 * next. A user's pick raises HighSchoolIdChanged and then OnChange with the new id.
 */
using System.Linq.Expressions;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using System.Net.Http.Json;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Admissions;
public class HighSchoolComboBox : ComponentBase
{
    [Inject] private IHighSchoolsService _highSchoolsService { get; set; } = default!;
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    [Inject] private IHttpClientFactory _httpClientFactory { get; set; } = default!;

    [Parameter] public List<HighSchoolListModel> HighSchools { get; set; } = default!;
    [Parameter] public int HighSchoolId { get; set; }
    [Parameter] public EventCallback<int> HighSchoolIdChanged { get; set; }
    [Parameter] public EventCallback<object> OnChange { get; set; }
    [Parameter] public int MinimumLetters { get; set; }
    [Parameter] public int HighSchoolsToShow { get; set; }
    [Parameter] public string Width { get; set; } = default!;
    [Parameter] public bool Enabled { get; set; } = true;
    [CascadingParameter] public bool isReadonly { get; set; }

    private CancellationTokenSource tokenSource = new();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikMultiColumnComboBox<HighSchoolListModel, int>>(0);
        builder.AddComponentParameter(1, "Data", HighSchools);
        builder.AddComponentParameter(2, "OnRead", EventCallback.Factory.Create<MultiColumnComboBoxReadEventArgs>(this, ReadItems));
        builder.AddComponentParameter(3, "Enabled", Enabled);
        builder.AddComponentParameter(4, "Filterable", true);
        // string.Format inserts MinimumLetters into the localized text's first placeholder, for
        // example 3.
        builder.AddComponentParameter(5, "Placeholder", string.Format(_loc["ENTER_OR_MORE_LETTERS"].Value, MinimumLetters));
        builder.AddComponentParameter(6, "TextField", "Name");
        builder.AddComponentParameter(7, "ValueField", "Id");
        builder.AddComponentParameter(8, "OnChange", EventCallback.Factory.Create<object>(this, HandleStudentChanged));
        builder.AddComponentParameter(9, "Value", HighSchoolId);
        // This callback only stores the value locally; the parent is told through
        // HandleStudentChanged and at the end of each read.
        builder.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => HighSchoolId = value));
        builder.AddComponentParameter(11, "ValueExpression", (Expression<Func<int>>)(() => HighSchoolId));
        builder.AddComponentParameter(12, "MultiColumnComboBoxColumns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<MultiColumnComboBoxColumn>(13);
            columns.AddComponentParameter(14, "Field", "Name");
            columns.AddComponentParameter(15, "Title", _loc["NAME"].Value);
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        HighSchools = await _highSchoolsService.GetTopAsync(HighSchoolsToShow);
    }

    private async Task ReadItems(MultiColumnComboBoxReadEventArgs args)
    {
        using (var http = _httpClientFactory.CreateClient("AdmissionsAPI"))
        {
            // Only the first filter descriptor is read, and its Value is the text typed by the
            // user.
            if (args.Request.Filters.Count > 0)
            {
                var filters = args.Request.Filters[0] as Telerik.DataSource.FilterDescriptor;

                string userInput = filters.Value.ToString();
                string filterOperator = filters.Operator.ToString();

                // With MinimumLetters 3, "Oa" reloads the top set while "Oak" goes on to the
                // debounced search.
                if (userInput.Length >= MinimumLetters)
                {
                    // Cancel out the delay if there was less than 0.5s between key pressed
                    tokenSource.Cancel();
                    // The cancelled source is disposed and replaced so this read waits on a fresh
                    // token. A read still waiting in Task.Delay throws and returns without
                    // searching.
                    tokenSource.Dispose();
                    tokenSource = new CancellationTokenSource();

                    // Introduce a 0.5s delay to prevent server overloading with thousands of requests from users that type fast
                    CancellationToken token = tokenSource.Token;
                    try
                    {
                        await Task.Delay(500, token);
                    }
                    catch (OperationCanceledException)
                    {
                        // A superseded read returns before args.Data is set, so only the latest
                        // keystroke's read supplies items.
                        return;
                    }

                    var request = new HighSchoolSearchRequest {Name = userInput };
                    // Posts a HighSchoolSearchRequest carrying only the typed name as JSON and
                    // deserializes the response body into the list.
                    var students = await (await http.PostAsJsonAsync("HighSchools/Search", request, tokenSource.Token)).Content.ReadFromJsonAsync<List<HighSchoolListModel>>();
                    HighSchools = students;
                }
                else
                {
                    HighSchools = await _highSchoolsService.GetTopAsync(HighSchoolsToShow);
                }
            }
            else
            {
                // With no filter, an id of 0 means nothing is selected, so the top set is shown.
                if (HighSchoolId == 0)
                {
                    HighSchools = await _highSchoolsService.GetTopAsync(HighSchoolsToShow);                    
                }
                else
                {
                    // A selected id loads only that school, wrapped in a one-item list, so the
                    // combo box can show its name without the top set.
                    var highSchool = await _highSchoolsService.GetAsync(HighSchoolId);
                    HighSchools = new List<HighSchoolListModel>();
                    HighSchools.Add(new HighSchoolListModel {  Name = highSchool.Name, Id = highSchool.Id });
                }
            }

            // Handing the list to args.Data is what fills the drop-down. The current id is then
            // raised to the parent after every completed read.
            args.Data = HighSchools;
            await HighSchoolIdChanged.InvokeAsync(HighSchoolId);
        }
    }

    private async Task HandleStudentChanged(object value)
    {
        // OnChange delivers the value as object, so it is converted back to the int id before
        // being raised.
        int id = Convert.ToInt32(value);

        await HighSchoolIdChanged.InvokeAsync(id);
        // The binding callback fires before OnChange, so a parent's OnChange handler sees the
        // already-updated id.
        await OnChange.InvokeAsync(id);
    }

    /// <summary>
    /// Disposes the current token source, and any exception thrown while doing so is caught and
    /// ignored.
    /// </summary>
    public void Dispose()
    {
        try
        {
            tokenSource.Dispose();
        }
        catch { }
    }
}
