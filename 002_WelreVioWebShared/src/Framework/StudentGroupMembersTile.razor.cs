/*
 * Loads the members of a student group and flags any member who has sent the current user an
 * incoming request. The list reloads whenever the cascaded notifier raises InstitutionChanged.
 * Clicking a student records them as recent through the academics API, navigates to their page,
 * then raises OnStudentSelected. Clicking an identifier copies it to the clipboard and shows a
 * localized notice.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Net.Http.Json;
using Telerik.Blazor.Components;
using Microsoft.JSInterop;

namespace WelreVio.Web.Shared.Framework
{
    public partial class StudentGroupMembersTile
    {
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

        [Inject]
        private IStudentGroupsService _studentGroupService { get; set; }

        [Inject]
        private IPeopleService _personService { get; set; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject]
        private IUserProfileService _userProfileService { get; set; }

        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }

        [Inject]
        private NavigationManager _navigationManager { get; set; }

        [Parameter]
        public int StudentGroupId { get; set; }

        [Parameter]
        public EventCallback OnStudentSelected { get; set; }

        /// <summary>
        /// Must come from an ancestor, because OnInitializedAsync subscribes to it right after the
        /// first load.
        /// </summary>
        [CascadingParameter]
        public NotificationComponent notifier { get; set; }

        private List<StudentGroupMemberListModel> _studentGroupMemberItems = new List<StudentGroupMemberListModel>();
        private bool _loading { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetStudentGroupMembers();

            notifier.InstitutionChanged += OnInstitutionChanged;
        }

        /// <summary>
        /// Declared async void to fit the event's void signature, so each reload runs without being
        /// awaited by the notifier.
        /// </summary>
        private async void OnInstitutionChanged()
        {
            await GetStudentGroupMembers();
        }

        private async Task GetStudentGroupMembers()
        {
            _loading = true;
            // Clearing the list first leaves an empty list on screen while the new data loads.
            _studentGroupMemberItems = new List<StudentGroupMemberListModel>();
            var user = await _userProfileService.GetProfileAsync();
            _studentGroupMemberItems = await _studentGroupService.GetGroupMembersAsync(StudentGroupId);
            // Renders the members before the request lookup finishes, so the pending flags appear
            // in a second render.
            StateHasChanged();

            var advReqs = await _personService.GetIncomingWebRequestsAsync(user.Id);
            foreach (var item in advReqs)
            {
                // Requests are matched by sender PersonId, not StudentId, and only the first
                // matching member is flagged.
                var student = _studentGroupMemberItems.FirstOrDefault(w => w.PersonId == item.SenderId);
                if (student != null)
                {
                    student.HasPendingRequests = true;
                }
            }

            _loading = false;
            StateHasChanged();
        }

        private async Task HandleStudentClick(int id, string subarea)
        {
            string navPath = $"/students/{id}/{subarea}";
            // When already on a student page and "home" is asked for, the current subarea is kept
            // instead. For example, at "students/12/grades" the split gives
            // ["students","12","grades"], so clicking student 40 goes to /students/40/grades.
            if (_navigationManager.Uri.Contains($"/students/") && subarea == "home")
            {
                var navPathArr = _navigationManager.Uri.Replace(_navigationManager.BaseUri, "").Split("/");
                navPath = $"/students/{id}/{navPathArr[2]}";
            }

            StudentGroupMemberListModel student = _studentGroupMemberItems.FirstOrDefault(w => w.StudentId == id);
            HttpClient client = _httpClientFactory.CreateClient("AcademicsAPI");
            // Records the student as recent with an empty PUT body before navigating.
            await client.PutAsync($"Students/Recent/{id}/{student.PersonId}", null);
            _navigationManager.NavigateTo(navPath);
            await OnStudentSelected.InvokeAsync();
        }

        private async Task HandleStudentIdentifierClick(string studentIdentifier)
        { 
            await _jsRuntime.InvokeVoidAsync("clipboardCopy.copyText", studentIdentifier); 
            notifier.ShowSuccess(_loc["STUDENT_IDENTIFIER_COPIED_TO_CLIPBOARD"]);
        }
    }
}
