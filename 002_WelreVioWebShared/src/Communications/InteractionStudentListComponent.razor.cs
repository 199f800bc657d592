/*
 * Code-behind for a Blazor component that lists student interactions in a Telerik grid and lets
 * staff open, add, reassign and start sequences for them. The grid's read handler adds fixed
 * filters for the given person, student or department, posts the query to the communications API
 * and fills the grid with paged or grouped rows. Reassignment and sequence starting share the
 * staff, advisor and department lists that RefreshDropdowns loads once. Rows the grid reports
 * through OnSelect are kept in gridSelectedItems, which the reassign form then updates in bulk and
 * clears on success.
 */
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using Telerik.DataSource;
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;
using WelreVio.Sis.WebApp.Shared.Extensions;
using System.Linq;
using static System.Net.WebRequestMethods;
using Telerik.Blazor.Components.Upload;
using System.Net;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communications;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using Microsoft.Extensions.Localization;
using WelreVio.Web.Shared.Framework;
using WelreVio.Sis.WebApp.Shared.Extensions.Telerik;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelreVio.Web.Shared.Communications
{
    public partial class InteractionStudentListComponent
    {
        [Inject]
        NavigationManager _navigationManager { get; set; }
        [Inject]
        ICommunicationsConstantLists _lists { get; set; }
        [Inject]
        IAdvisorsService _advisorService { get; set; }
        [Inject]
        IStudentsService _studentsService { get; set; }
        [Inject]
        IHttpClientFactory _httpClientFactory { get; set; }
        [Inject]
        IUsersService _userService { get; set; }
        [Inject]
        IInteractionResultsService _interactionResultService { get; set; }
        [Inject]
        IInteractionDefinitionsService _interactionDefinitionService { get; set; }
        [Inject]
        IInteractionStudentsService _interactionService { get; set; }
        [Parameter]
        public int StudentId { get; set; }
        [Parameter]
        public int PersonId { get; set; }
        [Parameter]
        public string Department { get; set; }
        [Parameter]
        public bool FilterByDepartment { get; set; } 
        [Inject]
        IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }
        [CascadingParameter]
        bool isReadonly { get; set; }
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }
        /// <summary>
        /// Starts at 15, the first entry in _gridPageSizes, so the initial page size is one of the
        /// offered choices.
        /// </summary>
        int _pageSize { get; set; } = 15;
        /// <summary>
        /// Expression-bodied, so each read builds a new list with the same four sizes.
        /// </summary>
        private  List<int?> _gridPageSizes => new List<int?> { 15, 30, 50, 100 };
        private GridSettingsComponent<InteractionStudentGridQueryResultModel> interactionsGridSettings { get; set; }
        private TelerikGrid<InteractionStudentGridQueryResultModel> interactionsGrid { get; set; }
        IEnumerable<InteractionStudentGridQueryResultModel> gridSelectedItems { get; set; } = new List<InteractionStudentGridQueryResultModel>();
        /// <summary>
        /// Holds the owner values the reassign form edits; it is sent unchanged as the update for
        /// every selected interaction.
        /// </summary>
        private InteractionStudentEditModel _entity { get; set; } = new();
        List<SelectOptionModel> _personOrAdvisor { get; set; } = new List<SelectOptionModel>();
        List<UserListModel> _staffList { get; set; } = new();
        List<AdvisorListModel> _advisors { get; set; } = new();
        List<AdvisorListModel> _filteredAdvisors { get; set; } = new();
        List<SelectOptionModel> _advisementAreas { get; set; } = new();
        /// <summary>
        /// Compared with the "Person" and "Advisor" codes built in RefreshDropdowns; the default
        /// means a new form starts in the staff-person branch.
        /// </summary>
        string _ownerType { get; set; } = "Person";
        string _advisementArea { get; set; } = string.Empty;
        bool _viewStartSequence { get; set; }
        bool _viewReassignForm { get; set; }
        string _cardStyle { get; set; }

        protected override void OnInitialized()
        {
            _viewStartSequence = false;
        }

        private async Task ReadDataItems(GridReadEventArgs args)
        {
            // Sizing depends only on StudentId: zero gives the wider, taller card, any other value
            // the narrower one. RefreshList sets the same two values.
            if (StudentId == 0)
            {
                _cardStyle = "width: calc(100vw - 30rem); height: calc(100vh - 15rem);";
            }
            else
            {
                _cardStyle = "width: calc(83vw - 23rem); height: calc(100vh - 20rem);";
            }

            if (PersonId > 0)
            {
                // The rows are filtered on the PersonId given. This check is true only when
                // Filters is non-null and has no PersonId entry. If Filters is null, the
                // null-conditional makes the expression null, so the filter is not added. The check also stops a second PersonId filter from being appended
                // on repeated reads.
                if (!args.Request.Filters?.GetFiltersForMember("PersonId").Any() == true)
                {
                    args.Request.Filters = args.Request.Filters.AppendFilter(new FilterDescriptor { Member = "PersonId", Operator = FilterOperator.IsEqualTo, Value = PersonId, MemberType = typeof(int) }).ToList();
                }
            }
            if (StudentId > 0)
            {
                // Same guard as for PersonId, so the StudentId filter is added once. Its member
                // type is int?, unlike the int used for PersonId.
                if (!args.Request.Filters?.GetFiltersForMember("StudentId").Any() == true)
                {
                    args.Request.Filters = args.Request.Filters.AppendFilter(new FilterDescriptor { Member = "StudentId", Operator = FilterOperator.IsEqualTo, Value = StudentId, MemberType = typeof(int?) }).ToList();
                }
            }
            if(FilterByDepartment)
            {
                {
                    // Adds an equality filter on the Department parameter once, and only when
                    // FilterByDepartment is set.
                    if (!args.Request.Filters?.GetFiltersForMember("Department").Any() == true)
                    {
                        args.Request.Filters = args.Request.Filters.AppendFilter(new FilterDescriptor { Member = "Department", Operator = FilterOperator.IsEqualTo, Value = Department, MemberType = typeof(string) }).ToList();
                    }
                }
            }
            var client = _httpClientFactory.CreateClient("CommunicationsAPI");
            // Turns the grid request, with any filters added above, into the query model for the
            // row type, which is then posted as JSON to "InteractionStudents/Query" on the named
            // "CommunicationsAPI" client.
            QueryFilterModel queryFilter = args.Request.GetDataSourceRequestWithDateTimeOffset(typeof(InteractionStudentGridQueryResultModel));
            HttpResponseMessage response = await client.PostAsJsonAsync("InteractionStudents/Query", queryFilter);

            // Only a 200 response updates the grid; any other status leaves args.Data and
            // args.Total unset and shows no message.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                DataEnvelope<InteractionStudentGridQueryResultModel> result = await response.Content.ReadFromJsonAsync<DataEnvelope<InteractionStudentGridQueryResultModel>>();
                // When the user has grouped the grid, the server's grouped payload is turned into
                // Telerik aggregate groups; otherwise the flat current page is used. In both cases
                // Total is the server's full item count, which the pager uses.
                if (args.Request.Groups.Count > 0)
                {
                    var jsonResult = result.GroupedData;
                    List<Telerik.DataSource.AggregateFunctionsGroup> groups = GroupDataHelpers.DeserializeGroups<InteractionStudentGridQueryResultModel>(jsonResult);
                    args.Data = groups.Cast<object>().ToList();
                }
                else
                {
                    args.Data = result.CurrentPageData.Cast<object>().ToList();
                }
                args.Total = result.TotalItemCount;
            }
        }
        private async Task HandleGridStateInit(GridStateEventArgs<InteractionStudentGridQueryResultModel> args)
        {
            // Applies the default saved view from the settings component when the grid first
            // builds its state.
            await interactionsGridSettings.OpenDefaultView(args);
        }
        private void RefreshList()
        {
            // Hides the start-sequence panel before rebinding, so Rebind calls ReadDataItems again
            // with the current filters.
            _viewStartSequence = false;
            if (StudentId == 0)
            {
                _cardStyle = "width: calc(100vw - 30rem); height: calc(100vh - 15rem);";
            }
            else
            {
                _cardStyle = "width: calc(83vw - 23rem); height: calc(100vh - 20rem);";
            }
            interactionsGrid.Rebind();
        }
        private void HandleRefreshClick()
        {
            RefreshList();
        }
        private async Task HandleReassignClick()
        {
            // Dropdowns are loaded before the selection check, so the first click loads them even
            // when it only ends in the warning.
            await RefreshDropdowns();
            if (gridSelectedItems.Any() == false)
            {
                notifier.ShowWarning(_loc["PLEASE_SELECT_ONE_OR_MORE_INTERACTIONS_FROM_THE_LIST"]);
            }
            else
            {
                _viewReassignForm = true;
                StateHasChanged();
            }
        }
        private void HandleReassignClose()
        {
            _viewReassignForm = false;
            // Only the selection is reset; _entity keeps the last owner values for the next
            // reassign.
            gridSelectedItems = new List<InteractionStudentGridQueryResultModel>();
        }

        private async Task HandleAddNewInteractionClick()
        {
            await RefreshDropdowns();
            // Appends "/0" to the current path, for example "students/5/interactions" becomes
            // "/students/5/interactions/0".
            _navigationManager.NavigateTo($"/{_navigationManager.ToBaseRelativePath(_navigationManager.Uri)}/0");
        }
        void HandleNameClick(InteractionStudentGridQueryResultModel item)
        {
            // With a PersonId set, the name link moves up one level; otherwise it opens the
            // clicked row's student summary.
            if(PersonId != 0)
            {
                _navigationManager.NavigateUpOneLevel();
                return;
            }
           _navigationManager.NavigateTo($"/students/{item.StudentId}/summary");
        }
        void HandleSubjectClick(InteractionStudentGridQueryResultModel item)
        {
            // Opens the interaction by appending its Id to the current path, the same pattern as
            // adding one with Id 0.
            _navigationManager.NavigateTo($"/{_navigationManager.ToBaseRelativePath(_navigationManager.Uri)}/{item.Id}");
        }
        private async Task RefreshDropdowns()
        {
            // Loading runs only while _staffList is empty, so later calls reuse the lists. If the
            // user service returns an empty list, every call loads again.
            if (_staffList.Any() == false)
            {
                var staffList = await _userService.GetListAsync(true);
                _staffList = staffList;
                var advisors = await _advisorService.GetListAsync(false);
                _advisors = advisors;
                _personOrAdvisor = new List<SelectOptionModel> { 
                new SelectOptionModel(){ Code = "Advisor", Name = _loc["ADVISOR"]}, 
                new SelectOptionModel(){ Code = "Person", Name = _loc["PERSON"]}
                };
                _advisementAreas = _lists.GetInteractionDepartments();
                // Starts the advisor choices as a separate copy of all advisors, before any
                // advisement area is picked.
                var filteredAdvisors = _advisors.ToArray();
                _filteredAdvisors = filteredAdvisors.ToList();
            }
        }
        private async void HandleStartSequenceClick()
        {
            // Loads the dropdown lists, then shows the start-sequence panel and asks for a
            // re-render so it appears.
            await RefreshDropdowns();
            _viewStartSequence = true;
            StateHasChanged();
        }
        public void OnSelect(IEnumerable<InteractionStudentGridQueryResultModel> list)
        {
            // Stores the grid's selection as given; reassign and bulk update read it later.
            gridSelectedItems = list;
        }

        private void HandleOwnerTypeChange()
        {
            // Clears the owner field of the type not chosen, so the bulk update carries only one
            // owner: "Person" drops AdvisorId, any other value drops StaffPersonId.
            if (_ownerType == "Person")
            {
                _entity.AdvisorId = null;
            }
            else
            {
                _entity.StaffPersonId = null;
            }
        }
        private void HandleAdvisementAreaChange()
        {
            // Exact match on the area code; with _advisementArea still empty only advisors whose
            // area equals the empty string remain.
            _filteredAdvisors = _advisors.Where(x=>x.AdvisementArea == _advisementArea).ToList();
            var filteredAdvisors = _filteredAdvisors.ToArray();
            _filteredAdvisors = filteredAdvisors.ToList();
        }
        private async Task HandleAdvisorReassignSubmit()
        {
            // Collects the Ids of the selected rows; all of them receive the same _entity values
            // in one call.
            var selectedInteractions = gridSelectedItems.ToList().Select((x) => x.Id).ToList();
            var response = await _interactionService.UpdateInteractionsBulk(_entity, selectedInteractions);
            // On success the form closes and the selection is cleared; on failure the response
            // body is shown as error detail and the form stays open with the selection kept.
            if (response.IsSuccessStatusCode)
            {
                notifier.ShowSuccess(_loc["INTERACTIONS_REASSIGNED"]);
                HandleReassignClose();
            }
            else
            {
                var error = await response.Content.ReadAsStringAsync();
                notifier.ShowError(_loc["SAVE_FAILED"], error);
            }
        }
    }
}
