/*
 * Wraps LinkButton to link to one page of a student, with a pop-out link and localized tooltips
 * for in-place and new-tab navigation.
 */
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;

namespace WelreVio.Web.Shared.Common;


public partial class StudentLinkButton : ComponentBase
{
    [Parameter] public int StudentId { get; set; }
    [Parameter] public string? LinkText { get; set; }
    /// <summary>
    /// Last path segment of the student route, "summary" unless the caller supplies another page.
    /// </summary>
    [Parameter] public string LinkToStudentPage { get; set; } = "summary";

    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = null!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<LinkButton>(0);
        builder.AddComponentParameter(1, "LinkText", LinkText);
        builder.AddComponentParameter(2, "EntityId", StudentId);
        builder.AddComponentParameter(3, "PopoutLinkHidden", false);
        // Example: StudentId 42 with the default page gives "/students/42/summary".
        builder.AddComponentParameter(4, "NavPath", $"/students/{StudentId}/{LinkToStudentPage}");
        builder.AddComponentParameter(5, "PopoutTitle", (string)_loc["SHOW_STUDENT_IN_NEW_TAB"]);
        builder.AddComponentParameter(6, "Title", (string)_loc["NAVIGATE_TO_STUDENT"]);
        builder.CloseComponent();
    }
}
