/*
 * Code-behind for a Blazor component that shows one student's activities in a Telerik grid grouped
 * by term, and lets them be saved or discarded. On initialization and on a refresh click,
 * RefreshList loads the activities and terms for StudentId from the injected student service into
 * the fields the grid uses. Saving posts the whole in-memory activity list back and returns to the
 * student's page only on an OK response. Clearing returns to that page without saving.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Telerik.Blazor.Components;
using Telerik.DataSource;

namespace WelreVio.Web.Shared.Academics
{
    public partial class StudentActivities
    {
        /// <summary>
        /// Working list of activities; SaveHandler sends this whole list, and every refresh
        /// replaces it with a fresh copy from the service.
        /// </summary>
        private List<StudentActivityModel> _data = new();
        private List<StudentTermModel> _studentTerms = new();
        private TelerikGrid<StudentActivityModel> _activitiesGridRef { get; set; } = null!;
        private int _currentPage { get; set; } = 1;
        [CascadingParameter] private bool isReadonly { get; set; }
        [Parameter] public int StudentId { get; set; }
        /// <summary>
        /// These four codes are the same ones GetActivityStatusName maps, so a new status has to be
        /// added in both places or it shows an empty name.
        /// </summary>
        private SelectOptionModel[] _statusList = new List<SelectOptionModel>
                {
                    new(){ Name = "Pending", Code = "P" },
                    new(){ Name = "Scheduled", Code = "S" },
                    new(){ Name = "Completed", Code = "C" },
                    new(){ Name = "Cancelled", Code = "X" },
                }
            .ToArray();

        /// <summary>
        /// Letter grades are keyed by Id 1 to 5, not by Code as the statuses are.
        /// </summary>
        private SelectOptionModel[] _letterGrades = new List<SelectOptionModel>
                {
                    new(){ Name = "A", Id = 1 },
                    new(){ Name = "B", Id = 2 },
                    new(){ Name = "C", Id = 3 },
                    new(){ Name = "D", Id = 4 },
                    new(){ Name = "F", Id = 5 },
                }
            .ToArray();

        [Inject] private NavigationManager _navigationManager { get; set; } = null!;
        [Inject] private IHttpClientFactory _httpClientFactory { get; set; } = null!;
        [Inject] private IJSRuntime _jsRuntime { get; set; } = null!;

        [Inject] private IUserProfileService _userProfileService { get; set; } = null!;
        [Inject] private IStudentsService _studentService { get; set; } = null!;
        [Inject] private IInstitutionsService _institutionService { get; set; } = null!;
        [Inject] private ITermCourseSectionsService _termCourseSectionService { get; set; } = null!;
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

        protected override async Task OnInitializedAsync()
        {
            await RefreshList();
        }

        /// <summary>
        /// Replaces any grouping in the incoming grid state with a single string group on TermName
        /// and writes the state back to args, so activities appear grouped by term.
        /// </summary>
        private void SetGridGroup(GridStateEventArgs<StudentActivityModel> args)
        {
            var previousState = args.GridState;
            var newState = previousState;
            newState.GroupDescriptors = new List<GroupDescriptor>
            {
                new()
                {
                    Member = nameof(StudentActivityModel.TermName),
                    MemberType = typeof(string)
                }
            };
            args.GridState = previousState;
        }

        /// <summary>
        /// Activities are fetched before terms, and both calls use the same StudentId.
        /// </summary>
        private async Task RefreshList()
        {
            var result = await _studentService.GetStudentActivitiesAsync(StudentId);
            _data = result.ToList();

            _studentTerms = await _studentService.GetTermListAsync(StudentId);

            // The page is set to the term count, so 4 terms gives page 4, the last one; with no
            // terms the previous value stays, which is 1 on first load.
            if (_studentTerms.Any())
            {
                _currentPage = _studentTerms.Count();
            }
        }

        private async Task HandleRefreshClick()
        {
            await RefreshList();
        }

        /// <summary>
        /// Any code not listed here, including null, yields an empty string rather than an error.
        /// </summary>
        private string GetActivityStatusName(string statusCode)
        {
            return statusCode switch
            {
                "P" => "Pending",
                "S" => "Scheduled",
                "C" => "Completed",
                "X" => "Cancelled",
                _ => string.Empty
            };
        }

        private async Task SaveHandler()
        {
            var message = new StudentActivityMessageModel
            {
                StudentId = StudentId,
                StudentActivities = _data
            };

            // Any status other than 200 OK leaves the user on this page, since no other branch
            // handles the response.
            var call = await _studentService.UpdateStudentActivityAsync(StudentId, message);
            if (call.StatusCode == System.Net.HttpStatusCode.OK)
            {
                _navigationManager.NavigateTo($"students/{StudentId}", forceLoad: false, replace: false);
            }
        }
        /// <summary>
        /// Navigates back without calling the service, so changes held in _data are not sent.
        /// </summary>
        private void ClearHandler()
        {
            _navigationManager.NavigateTo($"students/{StudentId}", forceLoad: false, replace: false);
        }
    }
}
