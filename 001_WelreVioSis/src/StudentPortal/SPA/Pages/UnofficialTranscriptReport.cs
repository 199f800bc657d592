/*
 * Renders the current student's unofficial transcript at /grades/report. On initialization it
 * loads the student profile from the Profile endpoint of the StudentPortalAPI client. The render
 * tree shows a return button and the student's name with a localized title. When the profile has a
 * positive default student id, it also shows a report viewer component bound to that id. The
 * return button goes back to /grades.
 */
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace WelreVio.Sis.StudentPortal.SPA.Pages
{
    [Route("/grades/report")]
    public class UnofficialTranscriptReport : ComponentBase
    {
        [Inject]
        private NavigationManager _navigationManager { get; set; }

        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; }

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        /// <summary>
        /// Starts as an empty profile so that the first render, which can run before the fetch
        /// completes, has an object to read.
        /// </summary>
        private StudentProfileModel _studentProfile = new();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so the renderer can match elements between
            // renders; keep them unique and constant when editing.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "float: right;");
            builder.OpenElement(2, "button");
            builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReturnButtonClick));
            builder.AddAttribute(4, "class", "btn btn-link");
            builder.AddContent(5, _loc["RETURN_TO_GRADES"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(6, "\r\n");
            builder.OpenElement(7, "h5");
            builder.AddContent(8, _studentProfile.Name);
            builder.AddContent(9, " - ");
            builder.AddContent(10, _loc["UNOFFICIAL_TRANSCRIPT"].Value);
            builder.CloseElement();

            // The viewer is added only when the id is above zero, so a profile whose id is zero or
            // less renders only the header.
            if (_studentProfile.DefaultStudentId > 0)
            {
                builder.OpenComponent<QuasaLixReportViewerComponent>(11);
                builder.AddComponentParameter(12, "ReportName", "academics/UnofficialTranscriptCourses.trdp");
                builder.AddComponentParameter(13, "ApiServiceName", "Reports");
                builder.AddComponentParameter(14, "ReportParameterName", "Id");
                builder.AddComponentParameter(15, "ReportParameterValue", _studentProfile.DefaultStudentId);
                builder.CloseComponent();
            }
        }

        protected override async Task OnInitializedAsync()
        {
            // fill the student profile.
            using var httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");
            // GetFromJsonAsync throws on a non-success status, so a failed fetch surfaces from
            // initialization; a JSON null body sets the field to null.
            _studentProfile = await httpClient.GetFromJsonAsync<StudentProfileModel>("Profile");
        }

        private void HandleReturnButtonClick()
        {
            // The two false arguments mean no forced reload and no history replacement, so the
            // grades page loads inside the app and the report stays in browser history.
            _navigationManager.NavigateTo("/grades", false, false);
        }
    }
}
