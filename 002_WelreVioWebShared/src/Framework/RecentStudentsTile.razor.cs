/*
 * Loads the current user's recent students from the academics API, flags those who have sent
 * incoming web requests, and gives each a status-based header style. The list loads when the
 * component initializes, and again whenever navigation changes location or the cascaded notifier
 * raises an institution change. Those handlers are subscribed after the first load and removed in
 * Dispose. Clicking a student navigates to that student's page and raises the selection callback.
 * In widget mode, the click also moves the student to the top and records the visit with a PUT.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace WelreVio.Web.Shared.Framework
{
    public partial class RecentStudentsTile : ComponentBase, IDisposable
    {
        [Inject]
        private IJSRuntime _jsRuntime { get; set; }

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
        public EventCallback OnStudentSelected { get; set; }

        [CascadingParameter]
        public NotificationComponent notifier { get; set; }

        [Parameter]
        public bool ShowAsWidget { get; set; }

        private bool _loading { get; set; }
        /// <summary>
        /// Shared by loading and click handling; each load replaces it with the newly fetched list.
        /// </summary>
        private List<StudentQueryResponseModel> _recentStudentItems = new();

        protected override async Task OnInitializedAsync()
        {
            _loading = true;

            await GetRecentStudents();

            if (notifier != null)
            {
                // Subscribed only after the first load finishes, so initial and event-driven loads
                // do not overlap at startup.
                notifier.InstitutionChanged += OnInstitutionChanged;
            }

            _navigationManager.LocationChanged += OnLocationChanged;

            _loading = false;
        }

        /// <summary>
        /// Event handlers must be async void; the exceptions GetRecentStudents catches never reach
        /// them.
        /// </summary>
        private async void OnLocationChanged(object sender, LocationChangedEventArgs e)
        {
            await GetRecentStudents();
        }

        private async void OnInstitutionChanged()
        {
            await GetRecentStudents();
        }

        private async Task GetRecentStudents()
        {
            try
            {

                var user = await _userProfileService.GetProfileAsync();

                using (var client = _httpClientFactory.CreateClient("AcademicsAPI"))
                {

                    var recentStudentsData = await client.GetFromJsonAsync<List<StudentQueryResponseModel>>("Students/Recent");

                    _recentStudentItems = recentStudentsData;

                    // Renders the fetched list right away, before the pending-request flags and
                    // styles are applied below.
                    StateHasChanged();

                    var incomingWebRequests = await _personService.GetIncomingWebRequestsAsync(user.Id);

                    // Each request flags the first student whose PersonId equals its SenderId;
                    // senders not in the list are ignored.
                    foreach (var item in incomingWebRequests)
                    {
                        var recentStudent = _recentStudentItems.FirstOrDefault(w => w.PersonId == item.SenderId);
                        if (recentStudent != null)
                        {
                            recentStudent.HasPendingRequests = true;
                        }
                    }

                    foreach (var listItem in _recentStudentItems)
                    {
                        listItem.StatusStyle = SetBorderStyle(listItem.StatusTypeId);
                    }

                    StateHasChanged();
                }
            }
            catch (Exception e)
            {
                // Any failure in the profile, API or request calls is only written to the console;
                // the list keeps whatever was assigned before the failure.
                Console.WriteLine(e.Message);
            }
        }

        private async Task HandleRecentStudentClick(int id, string subarea)
        {
            string redirectUri = $"/students/{id}/{subarea}";

            // Asking for "home" while already on a student page keeps the current subarea:
            // ".../students/12/grades" splits to ["students","12","grades"], so clicking id 34
            // goes to "/students/34/grades".
            if (_navigationManager.Uri.Contains("/students/") && subarea == "home")
            {
                var pageNav = _navigationManager.Uri.Replace(_navigationManager.BaseUri, "").Split("/");
                redirectUri = $"/students/{id}/{pageNav[2]}";
            }

            var student = _recentStudentItems.FirstOrDefault(w => w.Id == id);

            _navigationManager.NavigateTo(redirectUri, false, false);

            await OnStudentSelected.InvokeAsync();

            if (ShowAsWidget)
            {
                // Removing and reinserting at index 0 moves the clicked student to the top of the
                // widget list.
                _recentStudentItems.Remove(student);
                _recentStudentItems.Insert(0, student);

                StateHasChanged();

                // Records the visit on the server, sending both the student Id and PersonId in the
                // path with an empty body.
                await _httpClientFactory.CreateClient("AcademicsAPI").PutAsync($"Students/Recent/{id}/{student.PersonId}", null);
            }
        }

        private async Task HandleStudentIdentifierClick(string studentIdentifier)
        {
            // Calls a JavaScript function to copy the identifier, then shows a localized success
            // message through the notifier.
            await _jsRuntime.InvokeVoidAsync(
                identifier: "clipboardCopy.copyText",
                studentIdentifier);

            notifier.ShowSuccess(_loc["STUDENT_IDENTIFIER_COPIED_TO_CLIPBOARD"]);
        }

        /// <summary>
        /// Maps status ranges to a CSS class: below 34 is applicant, 34–59 active, 60–69 inactive,
        /// 70–89 complete, and exactly 90 rejected. Anything above 90 gets no status name. For
        /// example, 45 gives "k-card-header active".
        /// </summary>
        private string SetBorderStyle(int statusTypeId)
        {
            string statusName = "";

            if (statusTypeId < 34)
            {
                statusName = "applicant";
            }

            else if (statusTypeId < 60)
            {
                statusName = "active";
            }

            else if (statusTypeId < 70)
            {
                statusName = "inactive";
            }

            else if (statusTypeId < 90)
            {
                statusName = "complete";
            }

            else if (statusTypeId == 90)
            {
                statusName = "rejected";
            }

            return $"k-card-header {statusName}";
        }

        public void Dispose()
        {
            if (notifier != null)
            {
                notifier.InstitutionChanged -= OnInstitutionChanged;
            }

            // Unsubscribes both handlers so reloads stop after the component is removed.
            _navigationManager.LocationChanged -= OnLocationChanged;
        }
    }
}
