/*
 * Shows the signed-in student's class schedule as a report. OnInitializedAsync loads the profile
 * through the StudentPortalAPI client, and BuildRenderTree adds the report viewer once the profile
 * has a positive DefaultStudentId. A link-style button above the heading returns to the class
 * schedule page.
 */
using System.Net.Http.Json;

using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Web.Shared.Framework;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;

[Route("/classschedule/report")]
public class ClassScheduleReport : ComponentBase
{
    [Inject]
    NavigationManager _navigationManager { get; set; }
    [Inject]
    IHttpClientFactory _httpClientFactory { get; set; }
    [Inject]
    IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;
    StudentProfileModel _studentProfile { get; set; } = new StudentProfileModel();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers here are constant literals so Blazor can pair elements between renders.
        // New markup should get its own fixed numbers rather than computed ones.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "float: right;");
        builder.OpenElement(2, "button");
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReturnButtonClick));
        builder.AddAttribute(4, "class", "btn btn-link");
        builder.AddContent(5, _loc["RETURN_TO_CLASS_SCHEDULE"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(6, "h5");
        builder.AddContent(7, _studentProfile.Name);
        builder.AddContent(8, " - ");
        builder.AddContent(9, _loc["CLASS_SCHEDULE"].Value);
        builder.CloseElement();

        // Blazor can render before the awaited profile arrives, while _studentProfile is still the
        // newly constructed model. The viewer is created only after a positive DefaultStudentId is
        // known, so the schedule report is not created without a student id.
        if (_studentProfile.DefaultStudentId > 0)
        {
            builder.OpenComponent<QuasaLixReportViewerComponent>(10);
            builder.AddComponentParameter(11, "ReportName", "studentportal/StudentSchedule.trdp");
            builder.AddComponentParameter(12, "ApiServiceName", "Reports");
            builder.AddComponentParameter(13, "ReportParameterName", "StudentId");
            // The report path, the Reports service name and the single StudentId parameter are all
            // the viewer receives; the value comes from the loaded profile.
            builder.AddComponentParameter(14, "ReportParameterValue", _studentProfile.DefaultStudentId);
            builder.CloseComponent();
        }
    }

    private void HandleReturnButtonClick()
    {
        // Navigates back within the running app; forceLoad false avoids a full page reload.
        _navigationManager.NavigateTo("/classschedule", forceLoad: false);
    }
    /// <summary>
    /// Initialize Blazor Component
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        using var httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");
        _studentProfile = await httpClient.GetFromJsonAsync<StudentProfileModel>("Profile");
    }
}
