/*
 * Shows the logged-in student's confirmation-of-enrollment report inside a report viewer, with a
 * button that returns to the portal home page. OnInitializedAsync loads the student profile from
 * the "Profile" endpoint of the named "StudentPortalAPI" client. BuildRenderTree then uses that
 * profile for the heading and, when it holds a usable id, for the report parameter. Until the
 * fetch completes, the page renders from the profile object created at construction.
 */
using System.Net.Http;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;

[Route("/confirmationofenrollment/report")]
public class ConfirmationOfEnrollmentReport : ComponentBase
{
    [Inject]
    private NavigationManager _navigationManager { get; set; } = null!;

    [Inject]
    private IHttpClientFactory _httpClientFactory { get; set; } = null!;

    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

    /// <summary>
    /// Replaced wholesale by the fetched profile; the initial instance only lets the first render
    /// run before the request returns.
    /// </summary>
    private StudentProfileModel _studentProfile { get; set; } = new StudentProfileModel();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals so Blazor's diffing can match elements between
        // renders; they must stay constant per call site.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "float: right;");
        builder.OpenElement(2, "button");
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReturnButtonClick));
        builder.AddAttribute(4, "class", "btn btn-link");
        builder.AddContent(5, _loc["RETURN_TO_PORTAL"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(6, "h5");
        builder.AddContent(7, _studentProfile.Name);
        builder.AddContent(8, " - ");
        builder.AddContent(9, _loc["CONFIRMATION_OF_ENROLLMENT"].Value);
        builder.CloseElement();

        // The viewer is added only when DefaultStudentId is positive, so a profile without one
        // shows just the heading and return button.
        if (_studentProfile.DefaultStudentId > 0)
        {
            builder.OpenComponent<QuasaLixReportViewerComponent>(10);
            builder.AddComponentParameter(11, "ReportName", "studentportal/ConfirmationOfEnrollment.trdp");
            builder.AddComponentParameter(12, "ApiServiceName", "Reports");
            builder.AddComponentParameter(13, "ReportParameterName", "StudentId");
            // The report receives the student's id as its single "StudentId" parameter.
            builder.AddComponentParameter(14, "ReportParameterValue", _studentProfile.DefaultStudentId);
            builder.CloseComponent();
        }
    }

    protected override async Task OnInitializedAsync()
    {
        HttpClient client = _httpClientFactory.CreateClient("StudentPortalAPI");

        try
        {
            _studentProfile = await client.GetFromJsonAsync<StudentProfileModel>("Profile");
        }
        finally
        {
            // The client is disposed even if the request or JSON parsing throws, and the exception
            // still propagates.
            client.Dispose();
        }
    }

    private void HandleReturnButtonClick()
    {
        // Passing false, false navigates within the SPA without a full reload and adds a new
        // history entry.
        _navigationManager.NavigateTo("/", false, false);
    }
}
