/*
 * Runs the applicant portal end to end through its rendered App: each test fills and submits
 * forms, then checks where navigation lands and the records written to the in-memory API store.
 * The flows covered are sign-up through a mailed link, signing in and out, changing and recovering
 * a password, the lead wizard, and applying to a program with uploaded documents. Most checks sit
 * inside WaitForAssertion or At because the portal answers over in-memory HTTP and re-renders
 * later. xUnit builds a new instance for each test, so each test starts from its own freshly
 * seeded store.
 */
using Bunit;
using Microsoft.AspNetCore.Components.Forms;
using WelreVio.Sis.ApplicantPortal.SPA.Pages;
using WelreVio.Stubs.Api;
using Xunit;

namespace WelreVio.Tests.ApplicantPortal;

public class JobTests : PortalContext
{
    [Fact]
    public void Sign_up_mails_a_link_that_sets_a_password_and_signs_in()
    {
        // The three inputs are filled by position, so this depends on the sign-up form keeping
        // first name, last name and email in that order.
        var cut = Open("/");
        Wait(cut, "form input");
        cut.Act(() => cut.FindAll("form input")[0].Change("Casey"));
        cut.Act(() => cut.FindAll("form input")[1].Change("Nguyen"));
        cut.Act(() => cut.FindAll("form input")[2].Change("casey@mail.example"));
        cut.Act(() => cut.Find("form").Submit());
        At("/thankyou");
        // Single also asserts that exactly one mail went to this address.
        var link = Db.T("Outbox").Single(m => m.S("To") == "casey@mail.example").S("Link")!;

        cut = Open(link[link.IndexOf("/continue-app/")..]);
        cut.WaitForAssertion(() => Assert.Contains("casey@mail.example", cut.Find("#email").GetAttribute("value")), TimeSpan.FromSeconds(10));
        cut.Act(() => cut.Find("#pwd").Input("Secret-123"));
        cut.Act(() => cut.Find("#pwd2").Input("Secret-999"));
        cut.Act(() => cut.Find("form").Submit());
        cut.WaitForAssertion(() => Assert.Contains("do not match", cut.Markup), TimeSpan.FromSeconds(5));
        // With mismatched passwords, nothing may be saved.
        Assert.Null(Applicant("casey@mail.example").S("Password"));

        cut.Act(() => cut.Find("#pwd2").Input("Secret-123"));
        // No result is given yet, so the portal's storage call stays pending until SetVoidResult
        // below releases it.
        var storageWrite = JSInterop.SetupVoid("localStorage.setItem", _ => true);
        cut.Act(() => cut.Find("form").Submit());
        // The sign-in state is stored before the applicant is looked up by its id, as a browser's storage answers later.
        WaitFor(() => Assert.Single(storageWrite.Invocations));
        storageWrite.SetVoidResult();
        At("/program");
        Assert.Equal("Secret-123", Applicant("casey@mail.example").S("Password"));
        cut.WaitForAssertion(() => Assert.Contains("SIGN_OUT", cut.Markup), TimeSpan.FromSeconds(10));

        // Choosing Certificate and submitting leads to /apply, where the first name typed at
        // sign-up must show up again.
        Pick(cut, "programId", "Certificate");
        cut.Act(() => cut.Find("form").Submit());
        At("/apply");
        cut.WaitForAssertion(() => Assert.Contains(cut.FindAll("input"), i => i.GetAttribute("value") == "Casey"), TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void Sign_in_change_password_and_sign_out()
    {
        var cut = SignIn("jordan.ellis@mail.example", "Welcome-2026");
        At("/apply");
        // The click is retried because Single throws until the CHANGE_PASSWORD button has
        // rendered.
        cut.WaitForAssertion(() => cut.FindAll("button").Single(b => b.TextContent == "CHANGE_PASSWORD").Click(), TimeSpan.FromSeconds(10));
        // The token is the seeded one; instid=1 is the same value PortalContext's JS setup gives
        // for the default institution.
        At("/continue-app/7f3c9a1e-jordan-ellis/?instid=1");
        cut.WaitForAssertion(() => Assert.Contains("Hello Jordan", cut.Markup), TimeSpan.FromSeconds(10));
        cut.Act(() => cut.Find("#pwd").Input("Changed-456"));
        cut.Act(() => cut.Find("#pwd2").Input("Changed-456"));
        cut.Act(() => cut.Find("form").Submit());
        At("/apply");
        Assert.Equal("Changed-456", Applicant("jordan.ellis@mail.example").S("Password"));

        cut.Act(() => cut.FindAll("button").Single(b => b.TextContent == "SIGN_OUT").Click());
        At("/sign-in");
        cut.WaitForAssertion(() => Assert.Contains("SIGN_UP", cut.Markup), TimeSpan.FromSeconds(10));
        // SignIn navigates the same App back to the sign-in page; the old password must now be
        // refused and the address must stay on /sign-in.
        SignIn("jordan.ellis@mail.example", "Welcome-2026");
        cut.WaitForAssertion(() => Assert.Contains("INVALID_EMAIL_OR_PASSWORD", cut.Markup), TimeSpan.FromSeconds(10));
        Assert.EndsWith("/sign-in", Nav.Uri);
    }

    [Fact]
    public void Recover_password_after_the_captcha_mails_a_new_link()
    {
        var cut = Open("/forgotpassword");
        Wait(cut, "#email");
        cut.Act(() => cut.Find("#email").Input("jordan.ellis@mail.example"));
        var submit = cut.FindAll("button").Single(b => b.TextContent == "Submit");
        Assert.True(submit.HasAttribute("disabled"));
        // Calls the page's captcha callback directly on the renderer's dispatcher, standing in for
        // the reCAPTCHA widget that enables Submit.
        cut.InvokeAsync(() => cut.FindComponent<ForgotPassword>().Instance.CallbackOnSuccess("token"));
        cut.Act(() => cut.Find("form").Submit());

        // Success is detected by the form's parent gaining the hidden class.
        cut.WaitForAssertion(() => Assert.Contains("hidden", cut.Find("form").ParentElement!.ClassName), TimeSpan.FromSeconds(10));
        var token = Applicant("jordan.ellis@mail.example").S("AuthToken");
        // Recovery replaces the seeded token, and the only mail in this test's outbox links to the
        // new one.
        Assert.NotEqual("7f3c9a1e-jordan-ellis", token);
        Assert.EndsWith("/continue-app/" + token, Db.T("Outbox").Single().S("Link"));
    }

    [Fact]
    public void Lead_request_goes_through_the_wizard_to_leads_complete()
    {
        var cut = Open("/leads");
        // Opening /leads is expected to move on to /leads/1/apply by itself.
        At("/leads/1/apply");
        Wait(cut, "#FirstName");
        cut.Act(() => cut.Find("#FirstName").Input("Avery"));
        cut.Act(() => cut.Find("#LastName").Input("Stone"));
        cut.Act(() => cut.Find("#EmailAddress").Input("avery@mail.example"));
        cut.Act(() => cut.Find("#BirthDate").Change("2004-05-06"));
        cut.Act(() => cut.FindAll("button").Single(b => b.TextContent.Trim() == "NEXT").Click());
        Pick(cut, "ProgramId", "Certificate");
        // The field with id 1 is the custom question, whose answer is stored as the lead's first
        // custom field.
        Pick(cut, "1", "Friend or family");
        cut.Act(() => cut.FindAll("button").Single(b => b.TextContent.Trim() == "Submit").Click());

        At("/leads/complete");
        var lead = Db.T("Leads").Single();
        // Certificate is expected to be stored as program 11, as in the application test.
        Assert.Equal(("Avery", 11, "Friend or family"), (lead.S("FirstName"), lead.I("ProgramId"), (string?)lead["CustomFields"]![0]!["FieldValue"]));
        // Only the date prefix is compared, so any time part added on storage does not matter.
        Assert.StartsWith("2004-05-06", lead.S("BirthDate"));
    }

    [Fact]
    public void Apply_to_a_program_uploading_its_document_reaches_complete()
    {
        var cut = SignIn("jordan.ellis@mail.example", "Welcome-2026");
        At("/apply");
        // Open returns the same App, so the pick happens in the component cut refers to.
        Pick(Open("/program"), "programId", "Certificate");
        cut.Act(() => cut.Find("form").Submit());
        At("/apply");
        // The wizard shows the signed-in applicant and edits it.
        cut.WaitForAssertion(() => cut.FindAll("input").Single(i => i.GetAttribute("value") == "Jordan").Change("Jordyn"), TimeSpan.FromSeconds(10));
        cut.WaitForAssertion(() => cut.Find("i.upload-file").Click(), TimeSpan.FromSeconds(10));
        // The first document accepts pdf only.
        cut.WaitForAssertion(() => Assert.Contains("YOU_CAN_ONLY_UPLOAD pdf (", cut.Markup), TimeSpan.FromSeconds(10));
        cut.WaitForAssertion(() => cut.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText("diploma", "diploma.pdf", contentType: "application/pdf")), TimeSpan.FromSeconds(10));
        // The document the first program asked for stays listed, and Submit waits for every listed document.
        cut.Act(() => cut.FindAll("li").Single(l => l.TextContent.StartsWith("Immunization record")).QuerySelector("i.upload-file")!.Click());
        cut.WaitForAssertion(() => Assert.Contains("pdf, jpg, png", cut.Markup), TimeSpan.FromSeconds(10));
        cut.WaitForAssertion(() => cut.FindComponent<InputFile>().UploadFiles(InputFileContent.CreateFromText("record", "immunization.pdf", contentType: "application/pdf")), TimeSpan.FromSeconds(10));
        // The button is looked up again on each call because re-renders replace the elements.
        var submit = () => cut.FindAll("button").Single(b => b.TextContent == "Submit");
        // Submit is enabled only after both listed documents are uploaded.
        cut.WaitForAssertion(() => Assert.False(submit().HasAttribute("disabled")), TimeSpan.FromSeconds(10));
        cut.Act(() => submit().Click());

        At("/complete");
        var applicant = Applicant("jordan.ellis@mail.example");
        Assert.Equal((11, "Jordyn"), (applicant.N("ProgramId"), applicant.S("FirstName")));
        Assert.NotNull(applicant.S("DateSubmitted"));
        // The diploma's stored document row is expected to have status 2.
        Assert.Equal(2, Db.T("ApplicantDocuments").Single(d => d.S("OriginalFileName") == "diploma.pdf").I("DocumentStatusId"));
    }
}
