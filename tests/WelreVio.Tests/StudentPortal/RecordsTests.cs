/*
 * Exercises the portal's grades, class schedule, job list and advisor contact pages by rendering
 * each through a PortalContext built on the test's own ApiHost and polling the markup until
 * loading settles. xUnit builds a new class instance per test, so every test gets fresh data, and
 * Dispose releases it afterwards. Tests that seed or remove rows do so before creating the portal
 * so the page's first load sees the change. One test edits the data after rendering and then
 * presses refresh to make the page fetch it again.
 */
using System.Text.Json.Nodes;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using WelreVio.Sis.StudentPortal.SPA.Pages;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Stubs.Api;
using Xunit;

namespace WelreVio.Tests.StudentPortal;

public class RecordsTests : IDisposable
{
    /// <summary>
    /// Shared upper bound for every WaitForAssertion and WaitForState, which retry until the
    /// assertion passes or this time runs out.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    /// <summary>
    /// Created once per test instance and disposed in Dispose, so changes to its data never leak
    /// into another test.
    /// </summary>
    private readonly ApiHost _api = new();

    public void Dispose() => _api.Dispose();

    /// <summary>
    /// Takes the text of each body row, with cell texts run together and no separators. Group
    /// header rows are included, which is what lets the grades test slice one term out by its
    /// header text.
    /// </summary>
    private static List<string> Rows(IRenderedComponent<MainLayout> page) =>
        page.FindAll("tbody tr").Select(r => r.TextContent).ToList();

    /// <summary>
    /// Seeds a registration for student 1000 with a fixed registration date; only the section and
    /// Status vary, and Status decides whether the schedule and grades pick the row up.
    /// </summary>
    private void Register(int id, int sectionId, string status) =>
        _api.Data.Table("Registrations").Add(new JsonObject { ["Id"] = id, ["StudentId"] = 1000, ["SectionId"] = sectionId, ["Status"] = status, ["DateRegistered"] = "2026-12-01T10:00:00" });

    [Fact]
    public void Grades_are_grouped_by_term_newest_first_and_the_term_exam_codes_open_from_them()
    {
        using var portal = new PortalContext(_api);
        var navigation = portal.Services.GetRequiredService<NavigationManager>();
        var page = portal.RenderPage<Grades>();

        // The grades list shows before the profile arrives; the exam codes read the student id that comes with it.
        page.WaitForAssertion(() => Assert.Contains("Maria Lopez - GRADES", page.Markup), Wait);
        page.WaitForAssertion(() => Assert.Contains("NET230", page.Markup), Wait);
        // The grouping rows come newest term first, so the expected list is in descending date
        // order.
        var groups = page.FindAll("tr.k-grouping-row").Select(r => r.TextContent).ToList();
        Assert.Equal(["TERM_START_DATE: 8/24/2026", "TERM_START_DATE: 1/12/2026", "TERM_START_DATE: 8/25/2025"], groups);
        // Skips to the second group's header, drops the header itself, then takes rows until the
        // next header, leaving only that term's course rows.
        var spring = Rows(page).SkipWhile(r => !r.Contains("1/12/2026")).Skip(1).TakeWhile(r => !r.Contains("TERM_START_DATE")).ToList();
        Assert.Equal(4, spring.Count);
        // Row text ends with the final grade cell, so EndsWith("W") checks the grade column rather
        // than some W elsewhere in the row.
        Assert.Contains(spring, r => r.Contains("ENG102") && r.Contains("Completed") && r.EndsWith("W"));
        Assert.DoesNotContain("PSY101", page.Markup);

        page.Act(() => page.FindAll("button").First(b => b.TextContent.Contains("VIEW_TERM_EXAM_CODES")).Click());
        page.WaitForAssertion(() => Assert.Contains("Fall 2026 [FA26]", page.Markup), Wait);
        // Only headings containing a bracketed term code are compared, so other h6 headings in the
        // dialog are ignored; the order again runs newest first.
        Assert.Equal(["Fall 2026 [FA26]", "Spring 2026 [SP26]", "Fall 2025 [FA25]"], page.FindAll("h6").Select(h => h.TextContent).Where(t => t.Contains('[')));
        // The code must not be in the markup until the hover below reveals it.
        Assert.DoesNotContain("FA26-5592", page.Markup);
        page.Act(() => page.FindAll("span").First(s => s.TextContent == "SHOW_VALUE").MouseOver());
        // The expected text keeps two spaces after the colon, matching the markup exactly.
        page.WaitForAssertion(() => Assert.Contains("VALUE:  FA26-5592", page.Markup), Wait);

        // The dialog is closed first, and the transcript click is wrapped in WaitForAssertion so
        // it retries until the button is rendered again.
        page.Act(() => page.Find("span[title=CLOSE]").Click());
        page.WaitForAssertion(() => page.FindAll("button").First(b => b.TextContent == "VIEW_UNOFFICIAL_TRANSCRIPT").Click(), Wait);
        page.WaitForState(() => navigation.Uri.EndsWith("/grades/report"), Wait);
    }

    [Fact]
    public void Class_schedule_lists_the_current_classes_and_links_to_its_report()
    {
        using var portal = new PortalContext(_api);
        var navigation = portal.Services.GetRequiredService<NavigationManager>();
        var page = portal.RenderPage<ClassSchedule>();

        page.WaitForAssertion(() => Assert.Equal(4, Rows(page).Count), Wait);
        // The second cell of each row is the course code; the list is compared in its exact order.
        Assert.Equal(["CIS210", "CIS220", "COM105", "NET230"], page.FindAll("tbody tr td:nth-child(2)").Select(c => c.TextContent));
        // Removing the course code leaves the term, title, section number and instructor run
        // together, which is the exact substring checked.
        Assert.Contains("Fall 2026Web Application Development01Daniel Okafor", Rows(page)[0].Replace("CIS210", ""));

        page.Act(() => page.FindAll("button").First(b => b.TextContent == "VIEW_PRINT_SCHEDULE").Click());
        page.WaitForState(() => navigation.Uri.EndsWith("/classschedule/report"), Wait);
    }

    [Fact]
    public void Available_jobs_lists_the_open_positions_and_searches_them()
    {
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<AvailableJobs>();

        page.WaitForAssertion(() => Assert.Equal(3, Rows(page).Count), Wait);
        Assert.Equal(["Web Developer Intern", "IT Support Technician (part time)", "Junior Network Administrator"], page.FindAll("tbody tr td:first-child").Select(c => c.TextContent));

        // Typing into the search box filters the grid, and the wait covers the re-render that
        // follows.
        page.Act(() => page.Find("input.k-input-inner[type=search]").Input("intern"));
        page.WaitForAssertion(() => Assert.Equal(["Web Developer Intern"], page.FindAll("tbody tr td:first-child").Select(c => c.TextContent)), Wait);
    }

    [Fact]
    public void A_message_to_the_primary_advisor_is_stored_for_that_advisor()
    {
        using var portal = new PortalContext(_api);
        var navigation = portal.Services.GetRequiredService<NavigationManager>();
        // The test starts from a non-root address, so the later change of the URI to the site root
        // is the sign that the submission finished and navigated away.
        navigation.NavigateTo("/contactadvisor");
        var page = portal.RenderPage<AdvisorContact>();

        page.WaitForAssertion(() => Assert.Contains("ADVISOR - Daniel Okafor", page.Markup), Wait);
        page.Act(() => page.Find("textarea").Input("Can we review my spring schedule?"));
        page.Act(() => page.Find("form").Submit());

        page.WaitForState(() => navigation.Uri == "http://localhost/", Wait);
        Assert.Contains("YOUR_REQUEST_HAS_BEEN_SUBMITTED", page.Markup);
        var message = Assert.Single(_api.Data.T("WebRequests"));
        // Sender, recipient, recipient entity and text are compared in one tuple so a single
        // failure shows all four values.
        Assert.Equal((100, 201, 1, "Can we review my spring schedule?"), (message.I("SenderId"), message.I("RecipientId"), message.I("RecipientEntityId"), message.S("Text")));
    }

    [Fact]
    public void An_empty_message_to_a_chosen_advisor_is_refused_by_the_form()
    {
        using var portal = new PortalContext(_api);
        // Passing advisorId selects a specific advisor instead of the student's primary one.
        var page = portal.RenderPage<AdvisorContact>(("advisorId", 3));

        page.WaitForAssertion(() => Assert.Contains("ADVISOR - Helen Cho", page.Markup), Wait);
        page.Act(() => page.Find("form").Submit());

        page.WaitForAssertion(() => Assert.Contains("Please enter a comment or issue", page.Markup), Wait);
        // Text made only of spaces is refused just like an empty box.
        page.Act(() => page.Find("textarea").Input("   "));
        page.Act(() => page.Find("form").Submit());
        // The validation message is already showing from the first submit, so this checks that it
        // stays rather than waiting for it to appear.
        Assert.Contains("Please enter a comment or issue", page.Markup);
        Assert.Empty(_api.Data.T("WebRequests"));
    }

    [Fact]
    public void A_message_to_an_advisor_not_assigned_to_the_student_fails_to_send_and_nothing_is_stored()
    {
        using var portal = new PortalContext(_api);
        // An id that matches no advisor still renders the form, with ADVISOR_UNKNOWN in the
        // heading, and only the send fails.
        var page = portal.RenderPage<AdvisorContact>(("advisorId", 999));

        page.WaitForAssertion(() => Assert.Contains("ADVISOR - ADVISOR_UNKNOWN", page.Markup), Wait);
        page.Act(() => page.Find("textarea").Input("Can we review my spring schedule?"));
        page.Act(() => page.Find("form").Submit());

        page.WaitForAssertion(() => Assert.Contains("FAILED_TO_SEND", page.Markup), Wait);
        Assert.Empty(_api.Data.T("WebRequests"));
    }

    [Fact]
    public void The_class_schedule_keeps_active_registrations_only_including_next_terms_and_leaves_out_pending_ones()
    {
        // The Active row adds a fifth schedule row and the pending one adds nothing, which the
        // count below relies on.
        Register(90, 601, "Active");
        Register(91, 602, "Pending Confirmation");
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<ClassSchedule>();

        page.WaitForAssertion(() => Assert.Equal(5, Rows(page).Count), Wait);
        // Row text starts with the term then the course code, so StartsWith pins the new class to
        // the next term.
        Assert.Contains(Rows(page), r => r.StartsWith("Spring 2027CIS240"));
        Assert.DoesNotContain("CIS290", page.Markup);
    }

    [Fact]
    public void Grades_follow_registration_changes_and_the_enrollment_being_viewed()
    {
        Register(90, 601, "Active");
        // Removing registration 21 is what takes NET230 off the grades list checked below.
        _api.Data.Table("Registrations").Remove(_api.Data.T("Registrations").First(r => r.I("Id") == 21));
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<Grades>();

        page.WaitForAssertion(() => Assert.Contains("TERM_START_DATE: 1/11/2027", page.Markup), Wait);
        Assert.Contains(Rows(page), r => r.Contains("CIS240") && r.Contains("Scheduled"));
        Assert.DoesNotContain("NET230", page.Markup);

        // Only the page rendered after this session change shows the other student; the first page
        // is left as it was.
        portal.Session["current-student"] = "1001";
        var other = portal.RenderPage<Grades>();
        other.WaitForAssertion(() => Assert.Contains("WEB101", other.Markup), Wait);
        Assert.DoesNotContain("ENG101", other.Markup);
    }

    [Fact]
    public void Exam_codes_leave_out_terms_without_a_code_and_say_so_when_none_has_one()
    {
        Register(90, 601, "Active");
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<Grades>();
        page.WaitForAssertion(() => Assert.Contains("Maria Lopez - GRADES", page.Markup), Wait);

        page.Act(() => page.FindAll("button").First(b => b.TextContent.Contains("VIEW_TERM_EXAM_CODES")).Click());
        // The seeded next-term registration gives a term with no exam code, so that term's code
        // never appears.
        page.WaitForAssertion(() => Assert.Contains("Fall 2026 [FA26]", page.Markup), Wait);
        Assert.DoesNotContain("SP27", page.Markup);

        // Clearing every student term and refreshing leaves no codes at all, so the dialog shows
        // its empty message instead of headings.
        _api.Data.Table("StudentTerms").Clear();
        page.Act(() => page.Find("span[title=REFRESH]").Click());
        page.WaitForAssertion(() => Assert.Contains("NO_TERM_EXAM_CODES", page.Markup), Wait);
    }
}
