/*
 * Shows a student's upcoming class meeting times in a tile, fetched through the "StudentPortalAPI"
 * named HTTP client. When StudentId changes, a reload resets both lists, fills the full list and a
 * three-item preview, then decides whether to show a courses link. Button handlers expand the
 * preview or navigate to pages built from the stored id.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Net.Http.Json;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Student.Tiles
{
    public partial class ClassesComponent : ComponentBase
    {
        const string coursesRouteName = "courses";
        [Parameter]
        public int StudentId { get; set; } = -1;
        [CascadingParameter]
        public RoutingAuthorizationComponent? RoutingAuthRef { get; set; }
        [Inject]
        NavigationManager _navigationManager { get; set; }
        [Inject]
        ITermsService _termService { get; set; }
        [Inject]
        IStudentsService _studentService { get; set; }
        [Inject]
        IHttpClientFactory _httpClientFactory { get; set; }
        [Inject]
        Microsoft.Extensions.Localization.IStringLocalizer<WelreVio.Sis.WebApp.Shared.SharedResourceStrings> _loc { get; set; }
        List<StudentNextMeetingTimeModel> data { get; set; } = new List<StudentNextMeetingTimeModel>();
        List<StudentNextMeetingTimeModel> displayData { get; set; } = new List<StudentNextMeetingTimeModel>();

        int _id { get; set; }
        bool _loading { get; set; }
        bool _showFullList { get; set; }
        bool _showCoursesLink { get; set; }
        protected override async Task OnParametersSetAsync()
        {
            // The first render always loads, because the default StudentId of -1 differs from the
            // initial _id of 0.
            if (this.StudentId != _id)
            {
                _id = this.StudentId;
                await RefreshData();
            }
        }
        private async Task RefreshData()
        {
            _loading = true;
            // Clearing the lists first keeps rows from a previous student from showing while
            // loading.
            data = new List<StudentNextMeetingTimeModel>();
            displayData = new List<StudentNextMeetingTimeModel>();
            try
            {
                using (var client = this._httpClientFactory.CreateClient("StudentPortalAPI"))
                {
                    var result = await client.GetFromJsonAsync<List<StudentNextMeetingTimeModel>>("Students/NextMeetingTimes");
                    // A null response becomes an empty list, and the empty catch leaves both lists
                    // empty on failure.
                    data = result ?? new List<StudentNextMeetingTimeModel>();
                    // For example, five meetings show three until the full list is requested.
                    displayData = data.Take(3).ToList();
                }
            }
            catch
            {
            }
            _loading = false;

            if (RoutingAuthRef != null)
            {
                // The link shows only if the courses path resolves to a route still ending in
                // "courses". Without a routing component, the flag keeps its previous value.
                _showCoursesLink = RoutingAuthRef.GetFirstValidStudentRoute($"/students/{_id}/{coursesRouteName}").EndsWith(coursesRouteName);
            }
        }

        private void HandleShowFullListClick()
        {
            this._showFullList = true;
            // displayData gets its own list rather than sharing the same instance as data.
            this.displayData = data.ToArray().ToList();
        }
        private void HandleReportButtonClick()
        {
        }

        private void HandleStudentScheduleButtonClick()
        {
            // A case-insensitive check of the current address picks the student schedule page or
            // the general report.
            if (_navigationManager.Uri.ToLower().Contains("students/"))
            {
                this._navigationManager.NavigateTo($"/students/{_id}/schedule");
            }
            else
            {
                this._navigationManager.NavigateTo($"/classschedule/report");
            }
        }
        private void HandleStudentCoursesButtonClick()
        {
            this._navigationManager.NavigateTo($"/students/{_id}/{coursesRouteName}");
        }
    }
}
