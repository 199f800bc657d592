/*
 * Drives the applicant portal's application form, lead request page and sign-in state through
 * bUnit. It checks that a required field stops NEXT from leaving a page, that Submit checks every
 * page and stores nothing, that a filled required custom number field lets NEXT through, and that
 * the leads page waits for an institution choice. Each test opens a route, waits for an element it
 * knows, acts through the DOM, then asserts on markup, navigation or the host's tables. The last
 * test instead renders LoginState alone and feeds it local storage replies through JS interop.
 */
using System.Text.Json.Nodes;
using Bunit;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Stubs.Api;
using Xunit;

namespace WelreVio.Tests.ApplicantPortal;

/// <summary>
/// Inherits its rendering context, so Open, Wait, Db and Nav used below come from the base class
/// and are not set up here.
/// </summary>
public class RuleTests : PortalContext
{
    [Fact]
    public void Next_refuses_a_page_with_a_required_field_empty_and_submit_checks_every_page()
    {
        // Only the first name is filled, so the first NEXT must keep the form on its first page.
        var cut = Open("/leads/1/apply");
        Wait(cut, "#FirstName");
        cut.Act(() => cut.Find("#FirstName").Input("Avery"));
        cut.Act(() => cut.FindAll("button").Single(b => b.TextContent.Trim() == "NEXT").Click());
        // The refusal shows as the required-fields message, and the LastName input still being
        // present proves the page did not advance.
        cut.WaitForAssertion(() => Assert.Contains("PLEASE_ENTER_VALUES_FOR_ALL_REQUIRED_FIELDS", cut.Markup), TimeSpan.FromSeconds(10));
        Assert.NotNull(cut.Find("#LastName"));

        // With last name and email filled, the first page's required fields are complete and NEXT
        // moves on to the page holding ProgramId.
        cut.Act(() => cut.Find("#LastName").Input("Stone"));
        cut.Act(() => cut.Find("#EmailAddress").Input("avery@mail.example"));
        cut.Act(() => cut.FindAll("button").Single(b => b.TextContent.Trim() == "NEXT").Click());
        Wait(cut, "#ProgramId");
        // Submit is pressed with nothing chosen on the second page. The error list must name both
        // empty fields in page order, prefixed by their page title.
        cut.Act(() => cut.FindAll("button").Single(b => b.TextContent.Trim() == "Submit").Click());

        cut.WaitForAssertion(() => Assert.Equal(["Your interest: Program.", "Your interest: How did you hear about us?."], cut.FindAll("ul.text-error li").Select(li => li.TextContent)), TimeSpan.FromSeconds(10));
        // A refused submit must not create a lead row.
        Assert.Empty(Db.T("Leads"));
    }

    [Fact]
    public void Next_takes_a_required_number_custom_field_once_it_is_filled()
    {
        // Registers an active Integer custom field for the Admissions module and institution 1, so
        // the form can render an input bound to definition Id 2.
        Db.Table("CustomFieldDefinitions").Add(new JsonObject { ["Id"] = 2, ["Code"] = "SIBLINGS", ["Name"] = "Siblings", ["FieldType"] = "Integer", ["IsActive"] = true,
            ["IsReadonly"] = false, ["Modules"] = new JsonArray(new JsonObject { ["ModuleName"] = "Admissions" }), ["InstitutionIds"] = new JsonArray(1) });
        // Attaches a required Textbox to the first page, linked to the definition through
        // CustomFieldId 2, so NEXT has one more required value to check.
        Db.T("LeadApplications").Single()["LeadApplicationPages"]![0]!["LeadApplicationFields"]!.AsArray().Add(new JsonObject { ["Id"] = 10, ["Name"] = "Siblings",
            ["ControlType"] = "Textbox", ["PropertySequence"] = 6, ["PropertyLabel"] = "Brothers and sisters", ["RequiredBeforeContinue"] = true, ["CustomFieldId"] = 2, ["IsActive"] = true });

        var cut = Open("/leads/1/apply");
        Wait(cut, "#FirstName");
        cut.Act(() => cut.Find("#FirstName").Input("Avery"));
        cut.Act(() => cut.Find("#LastName").Input("Stone"));
        cut.Act(() => cut.Find("#EmailAddress").Input("avery@mail.example"));
        // The custom input's element id is the definition Id. A CSS id selector cannot start with
        // a digit, so the attribute form [id='2'] is used.
        cut.Act(() => cut.Find("[id='2']").Change("2"));
        cut.Act(() => cut.FindAll("button").Single(b => b.TextContent.Trim() == "NEXT").Click());
        // Checked right after the click: the refusal message must not appear once the number is
        // filled.
        Assert.DoesNotContain("PLEASE_ENTER_VALUES_FOR_ALL_REQUIRED_FIELDS", cut.Markup);
        Wait(cut, "#ProgramId");
    }

    [Fact]
    public void Leads_waits_for_a_choice_when_several_institutions_take_requests()
    {
        // A second institution with its own lead application gives the leads page two institutions
        // that take requests.
        Db.Table("Institutions").Add(new JsonObject { ["Id"] = 2, ["Name"] = "Southport College" });
        Db.Table("LeadApplications").Add(new JsonObject { ["Id"] = 2, ["InstitutionId"] = 2, ["Name"] = "Southport requests" });

        var cut = Open("/leads");
        // The institution dropdown is opened through the button next to its input.
        cut.Act(() => cut.Find("[id='institutionId']").ParentElement!.QuerySelector("button")!.Click());
        // One list item per institution shows that both are offered for a choice.
        cut.WaitForAssertion(() => Assert.Equal(2, cut.FindAll("li.k-list-item").Count), TimeSpan.FromSeconds(10));
        // Navigation stays on the leads route, so the page did not pick an institution by itself.
        Assert.Equal("http://localhost/leads", Nav.Uri);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task IsSignedIn_reads_the_state_stored_under_sessinfo(bool stored)
    {
        // Only the hasOwnProperty reply changes between the two cases. getItem always returns the
        // same session JSON, so the stored flag alone decides the outcome.
        JSInterop.Setup<bool>("localStorage.hasOwnProperty", "sessinfo").SetResult(stored);
        JSInterop.Setup<string>("localStorage.getItem", "sessinfo").SetResult("""{"Id":1,"FirstName":"Jordan","Token":"t-1","InstitutionId":1}""");
        var cut = Render<LoginState>();
        var state = cut.Instance;
        var signedIn = false;

        await cut.InvokeAsync(async () => signedIn = await state.IsSignedIn());
        Assert.Equal(stored, signedIn);
        // When the key is reported absent, the stored JSON is ignored and both name and token stay
        // empty strings.
        Assert.Equal(stored ? ("Jordan", "t-1") : ("", ""), (state.FirstName, state.Token));
    }
}
