/*
 * Shows the signed-in student's account statement as a report. OnInitializedAsync loads the
 * profile through the StudentPortalAPI client. Blazor then re-renders, and BuildRenderTree adds
 * the report viewer with the profile's DefaultStudentId as its StudentId parameter. A link-style
 * button above the heading returns to the account summary page.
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

[Route("/account/statement")]
public class AccountStatement : ComponentBase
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
        // The builder's sequence numbers are fixed literals so Blazor's diff can match the same
        // element across renders. Keep them constant and increasing when markup is added or moved.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "float: right;");
        builder.OpenElement(2, "button");
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReturnButtonClick));
        builder.AddAttribute(4, "class", "btn btn-link");
        builder.AddContent(5, _loc["RETURN_TO_ACCOUNT_SUMMARY"].Value);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(6, "h5");
        builder.AddContent(7, _studentProfile.Name);
        builder.AddContent(8, " - ");
        builder.AddContent(9, _loc["ACCOUNT"].Value);
        builder.AddContent(10, " ");
        builder.AddContent(11, _loc["STATEMENT"].Value);
        builder.CloseElement();

        // The first render can run while OnInitializedAsync is still awaiting the profile, so
        // _studentProfile is still the newly constructed model. This guard adds the viewer only
        // after a profile with a positive DefaultStudentId is present, so it is not created
        // without a student id.
        if (_studentProfile.DefaultStudentId > 0)
        {
            builder.OpenComponent<QuasaLixReportViewerComponent>(12);
            builder.AddComponentParameter(13, "ReportName", "studentportal/StudentPortalAccountStatement.trdp");
            builder.AddComponentParameter(14, "ApiServiceName", "Reports");
            builder.AddComponentParameter(15, "ReportParameterName", "StudentId");
            // The viewer receives the report path, the Reports service name and one parameter,
            // StudentId, whose value comes from the loaded profile.
            builder.AddComponentParameter(16, "ReportParameterValue", _studentProfile.DefaultStudentId);
            builder.CloseComponent();
        }
    }

    private void HandleReturnButtonClick()
    {
        // With forceLoad false, navigation stays inside the running app instead of reloading the
        // page.
        _navigationManager.NavigateTo("/account", forceLoad: false);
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
