/*
 * Drives course registration, degree planning and personal time screens, each on a fresh ApiHost
 * per test. OpenRegistration waits until the course cards have loaded and the loading text is
 * gone, then picks a term from the combobox and waits for card crse-12 to show that the term's
 * sections have arrived. Later steps go through Click, Drag and the tree lookups, all of which
 * retry inside WaitForAssertion because each action re-renders asynchronously. Plan reads the
 * stored CoursePlans row for student 1000 so a test can check what planning persisted, or that it
 * persisted nothing.
 */
using System.Text.Json.Nodes;
using AngleSharp.Dom;
using Bunit;
using Microsoft.AspNetCore.Components;
using WelreVio.Sis.StudentPortal.SPA.Pages;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Stubs.Api;
using Xunit;

namespace WelreVio.Tests.StudentPortal;

public class RegistrationTests : IDisposable
{
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private readonly ApiHost _api = new();

    public void Dispose() => _api.Dispose();

    /// <summary>
    /// The term dropdown is opened only after loading ends, since its options would not be ready
    /// before that.
    /// </summary>
    private static IRenderedComponent<MainLayout> OpenRegistration(PortalContext portal, string term)
    {
        var page = portal.RenderPage<CourseRegistration>();
        page.WaitForAssertion(() =>
        {
            Assert.NotEmpty(page.FindAll("[id^=crse-]"));
            Assert.DoesNotContain("LOADING_TERM_COURSE_SECTIONS", page.Markup);
        }, Wait);
        page.Act(() => page.Find(".k-combobox .k-input-button").Click());
        // The term row is chosen with a mouse-down, and the step is retried until the dropdown
        // rows exist.
        page.WaitForAssertion(() => page.FindAll("tr.k-table-row").First(tr => tr.TextContent.Contains(term)).MouseDown(), Wait);
        page.WaitForAssertion(() => Assert.NotNull(page.Find("#crse-12")), Wait);
        return page;
    }

    /// <summary>
    /// Finding and clicking are retried together, so a selector whose element renders late does not
    /// fail at once.
    /// </summary>
    private static void Click(IRenderedComponent<MainLayout> page, string selector) => page.WaitForAssertion(() => page.Find(selector).Click(), Wait);

    /// <summary>
    /// Returns the first tree node containing the text, or a later match when skip is greater than
    /// zero.
    /// </summary>
    private static IElement Mid(IRenderedComponent<MainLayout> page, string text, int skip = 0) =>
        page.FindAll(".k-treeview-mid").Where(e => e.TextContent.Contains(text)).Skip(skip).First();

    /// <summary>
    /// Terms are looked up only in the last tree view on the page, so nodes with the same text in
    /// earlier trees are ignored.
    /// </summary>
    private static IElement Term(IRenderedComponent<MainLayout> page, string name) =>
        page.FindAll(".k-treeview").Last().QuerySelectorAll(".k-treeview-mid").First(e => e.TextContent.Contains(name));

    private static void Drag(IRenderedComponent<MainLayout> page, string course, string term)
    {
        // Drag start and drop are retried separately, so the drop waits for the term tree to
        // re-render after the drag begins.
        page.WaitForAssertion(() => Mid(page, course).DragStart(), Wait);
        page.WaitForAssertion(() => Term(page, term).Drop(), Wait);
    }

    /// <summary>
    /// Returns null when student 1000 has no plan for the course, which the what-if test uses to
    /// prove nothing was saved.
    /// </summary>
    private JsonObject? Plan(int courseId) => _api.Data.T("CoursePlans").FirstOrDefault(p => p.I("StudentId") == 1000 && p.I("CourseId") == courseId);

    [Fact]
    public void A_section_picked_and_confirmed_is_registered()
    {
        using var portal = new PortalContext(_api);
        var page = OpenRegistration(portal, "Spring 2027");

        Click(page, "#crse-19 .available-course-section");
        // The action button turns the selected section into a pending one; registration happens
        // only after confirmation.
        Click(page, "#crse-19 button.course-action-button");
        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("#crse-19 .pending-course-section")), Wait);
        page.Act(() => page.FindAll("button").First(b => b.TextContent == "CONFIRM_REGISTRATION").Click());

        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("#crse-19 .scheduled-course-section")), Wait);
        // The stored row must be Active and for section 603, which ties the scheduled card to the
        // section that was picked.
        Assert.Contains(_api.Data.T("Registrations"), r => r.I("StudentId") == 1000 && r.N("SectionId") == 603 && r.S("Status") == "Active");
    }

    [Fact]
    public void A_course_dropped_in_another_term_is_listed_once_and_can_be_registered_again()
    {
        using var portal = new PortalContext(_api);
        var page = OpenRegistration(portal, "Spring 2027");

        // The course is counted before and after registering, so it must show as a single card
        // both times.
        Assert.Single(page.FindAll("#crse-12"));
        Click(page, "#crse-12 .available-course-section");
        Click(page, "#crse-12 button.course-action-button");
        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("#crse-12 .pending-course-section")), Wait);
        page.Act(() => page.FindAll("button").First(b => b.TextContent == "CONFIRM_REGISTRATION").Click());

        page.WaitForAssertion(() => Assert.NotEmpty(page.FindAll("#crse-12 .scheduled-course-section")), Wait);
        Assert.Single(page.FindAll("#crse-12"));
    }

    [Fact]
    public void A_course_dropped_on_a_term_is_planned_there()
    {
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<DegreePlanning>();
        page.WaitForAssertion(() => Assert.Contains("BUS210", page.Markup), Wait);

        Drag(page, "BUS210", "Fall 2026");

        // Waits on the stored plan's term, then renders the page again to check the placement was
        // saved rather than only kept on screen.
        page.WaitForAssertion(() => Assert.Equal(5, Plan(19)?.N("PlannedTermId")), Wait);
        var reloaded = portal.RenderPage<DegreePlanning>();
        reloaded.WaitForAssertion(() => Assert.Contains("BUS210", Term(reloaded, "Fall 2026").ParentElement!.TextContent), Wait);
    }

    [Fact]
    public void A_section_that_overlaps_a_personal_time_warns_of_the_conflict()
    {
        using var portal = new PortalContext(_api);
        var page = OpenRegistration(portal, "Spring 2027");

        Click(page, "#crse-12 .available-course-section");
        Assert.DoesNotContain("POSSIBLE_TIME_CONFLICTS", page.Find("#crse-12").TextContent);

        Click(page, "#crse-19 .available-course-section");
        // Selecting a section runs the conflict check for that card alone: course 12's section
        // shows no warning, while course 19's names the Wednesday shift and no Monday entry.
        Assert.Contains("POSSIBLE_TIME_CONFLICTS", page.Find("#crse-19").TextContent);
        Assert.Contains("Work shift [WEDNESDAY]", page.Find("#crse-19").TextContent);
        Assert.DoesNotContain("MONDAY", page.Find("#crse-19").TextContent);
    }

    [Fact]
    public void A_registration_hold_hides_confirmation()
    {
        // The hold is seeded before the portal is created so registration loads with it in place.
        _api.Data.Table("Holds").Add(new JsonObject { ["Id"] = 90, ["StudentId"] = 1000, ["HoldReasonId"] = 3, ["DatePlacedOnHold"] = "2026-12-01T09:00:00+00:00" });
        using var portal = new PortalContext(_api);
        var page = OpenRegistration(portal, "Spring 2027");

        page.WaitForAssertion(() => Assert.Contains("REGISTRATION_HOLD", page.Markup), Wait);
        Assert.DoesNotContain(page.FindAll("button"), b => b.TextContent == "CONFIRM_REGISTRATION");
    }

    [Fact]
    public void A_courses_prerequisites_open_from_the_form_hosted_for_staff()
    {
        using var portal = new PortalContext(_api);
        // The link to a course's prerequisites is offered only where the form is hosted for staff.
        portal.JSInterop.Setup<string>("getUserSessionInstitutionId").SetResult("1");
        // StudentId -1 goes with the staff-portal flag; this is the only setup in which the
        // prerequisites button is offered.
        var form = portal.RenderPage<WelreVio.Web.Shared.Academics.StudentCourseRegistrationForm>(("StudentId", -1), ("RegistrationFromAdminPortal", true));
        form.WaitForAssertion(() => form.FindAll("#crse-15 button").First(s => s.TextContent == "VIEW_PREREQUISITES").Click(), Wait);
        form.WaitForAssertion(() => Assert.Contains("MIN_CREDITS_COMPLETE", form.Find(".k-window").TextContent), Wait);
    }

    [Fact]
    public void Planning_in_a_what_if_program_saves_nothing()
    {
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<DegreePlanning>();
        page.WaitForAssertion(() => Assert.Contains("BUS210", page.Markup), Wait);
        // The last tab holds the what-if program picker, and choosing a program loads that
        // program's courses.
        page.Act(() => page.FindAll(".k-tabstrip-items li").Last().Click());
        page.WaitForAssertion(() => page.FindAll(".k-tabstrip-content .k-combobox .k-input-button").Last().Click(), Wait);
        page.WaitForAssertion(() => page.FindAll("li.k-list-item").First(li => li.TextContent.Contains("Certificate in Web Development")).MouseDown(), Wait);
        page.WaitForAssertion(() => Assert.Contains("WEB102", page.Markup), Wait);

        Drag(page, "WEB102", "Spring 2027");

        // The course shows under the term on screen, while the checks below confirm the store is
        // unchanged.
        page.WaitForAssertion(() => Assert.Contains("WEB102", Term(page, "Spring 2027").ParentElement!.TextContent), Wait);
        Assert.Null(Plan(17));
        // Exactly one plan row is still stored, so the drag neither added nor replaced one.
        Assert.Single(_api.Data.T("CoursePlans"));
    }

    [Fact]
    public void A_personal_time_just_added_can_be_removed_again()
    {
        using var portal = new PortalContext(_api);
        var page = OpenRegistration(portal, "Spring 2027");
        Click(page, "button:has(.fa-ellipsis-v)");
        page.Act(() => page.FindAll(".k-context-menu div").First(d => d.TextContent == "ADD_STUDENT_PERSONAL_TIME").Click());
        page.WaitForAssertion(() => page.Find(".k-form .k-textbox input").Input("Gym"), Wait);
        // The third checkbox in the form is ticked, followed by a start and an end time.
        page.Act(() => page.FindAll(".k-form input.k-checkbox")[2].Change(true));
        page.Act(() => page.FindAll(".k-form input[type=time]")[0].Change("07:00"));
        page.Act(() => page.FindAll(".k-form input[type=time]")[1].Change("08:00"));
        page.Act(() => page.Find(".k-form").Submit());
        page.WaitForAssertion(() => Assert.Contains(_api.Data.T("PersonalTimes"), p => p.S("Name") == "Gym"), Wait);

        Click(page, "button:has(.fa-ellipsis-v)");
        page.Act(() => page.FindAll(".k-context-menu div").First(d => d.TextContent == "VIEW_STUDENT_PERSONAL_TIMES").Click());
        // The trash icon sits inside its button, so its parent element is what receives the click.
        page.WaitForAssertion(() => page.FindAll("tr").First(tr => tr.TextContent.Contains("Gym")).QuerySelector(".fa-trash")!.ParentElement!.Click(), Wait);

        page.WaitForAssertion(() => Assert.DoesNotContain(_api.Data.T("PersonalTimes"), p => p.S("Name") == "Gym"), Wait);
        // Removal is checked both in the store and in the table on screen, each with its own wait.
        page.WaitForAssertion(() => Assert.DoesNotContain(page.FindAll("tr"), tr => tr.TextContent.Contains("Gym")), Wait);
    }

    [Fact]
    public void The_current_program_tab_shows_the_degree_progress()
    {
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<DegreePlanning>();
        page.WaitForAssertion(() => Assert.Contains("BUS210", page.Markup), Wait);
        // The degree progress, with the overall GPA, shows in the tab strip content once the
        // current program has loaded.
        page.WaitForAssertion(() => Assert.Contains("Overall GPA", page.Find(".k-tabstrip-content").TextContent), Wait);
    }
}
