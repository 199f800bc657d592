/*
 * Shows the signed-in student's name with a link to a printable schedule, above a grid of their
 * courses. On initialization it fetches the profile and then the course list from the
 * StudentPortalAPI client. Courses are filtered by status and sorted by course code before
 * binding. The button navigates within the SPA to the report route.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using System.Net.Http.Json;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;

[Route("/classschedule")]
public class ClassSchedule : ComponentBase
{
    [Inject] NavigationManager _navigationManager { get; set; }

    [Inject] IHttpClientFactory _httpClientFactory { get; set; }

    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// Initialized so the header's Name binding has an object to read during the first render,
    /// before the profile loads.
    /// </summary>
    StudentProfileModel _studentProfile { get; set; } = new();

    List<StudentCourseModel> data { get; set; } = new List<StudentCourseModel>();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikCard>(0);
        builder.AddAttribute(1, "ChildContent", new RenderFragment(card =>
        {
            card.OpenComponent<CardBody>(2);
            card.AddAttribute(3, "ChildContent", new RenderFragment(body =>
            {
                body.OpenElement(4, "div");
                body.AddAttribute(5, "style", "float: right;");
                body.OpenElement(6, "button");
                // The button inside a right-floated div sits opposite the name header in the same
                // card body.
                body.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleReportButtonClick));
                body.AddAttribute(8, "class", "btn btn-link");
                body.AddContent(9, _loc["VIEW_PRINT_SCHEDULE"].Value);
                body.CloseElement();
                body.CloseElement();

                body.OpenElement(11, "span");
                body.AddAttribute(12, "class", "h5");
                body.AddContent(13, _studentProfile.Name);
                body.AddMarkupContent(14, " - Class Schedule");
                body.CloseElement();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();

        // The course grid sits outside the card, directly below it.
        builder.OpenElement(16, "div");
        builder.OpenComponent<TelerikGrid<StudentCourseModel>>(17);
        builder.AddComponentParameter(18, "Data", data);
        builder.AddComponentParameter(19, "GridColumns", new RenderFragment(columns =>
        {
            columns.OpenComponent<GridColumn>(20);
            columns.AddComponentParameter(21, "Field", "TermName");
            columns.AddComponentParameter(22, "Title", _loc["TERM"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(24);
            columns.AddComponentParameter(25, "Field", "CourseCode");
            columns.AddComponentParameter(26, "Title", _loc["COURSE"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(28);
            columns.AddComponentParameter(29, "Field", "CourseName");
            columns.AddComponentParameter(30, "Title", _loc["COURSE_NAME"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(32);
            columns.AddComponentParameter(33, "Field", "SectionCode");
            columns.AddComponentParameter(34, "Title", _loc["SECTION"].Value);
            columns.CloseComponent();

            columns.OpenComponent<GridColumn>(36);
            columns.AddComponentParameter(37, "Field", "PrimaryFaculty");
            columns.AddComponentParameter(38, "Title", _loc["INSTRUCTOR"].Value);
            columns.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        // A named factory client; the relative paths below rely on its configured base address,
        // and the using disposes this instance when the method ends.
        using var httpClient = _httpClientFactory.CreateClient("StudentPortalAPI");

        // The profile is awaited before the course request starts, so the two calls run one after
        // the other.
        _studentProfile = await httpClient.GetFromJsonAsync<StudentProfileModel>($"Profile");

        var courses = await httpClient.GetFromJsonAsync<List<StudentCourseModel>>($"Students/courses");

        // StartsWith is case-sensitive, so a status of "Active" is kept while "Dropped" and
        // "active" are removed; the kept rows are then sorted by CourseCode, putting "BIO101"
        // before "MAT110".
        data = courses.Where(w => w.Status.StartsWith("A")).OrderBy(o => o.CourseCode).ToList();
    }

    private void HandleReportButtonClick()
    {
        // Client-side navigation to the report page, without a full reload.
        _navigationManager.NavigateTo("/classschedule/report");
    }
}
