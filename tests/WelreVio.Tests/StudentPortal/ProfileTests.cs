/*
 * Checks the student portal's consent page, login-disabled page and profile page through bUnit
 * against an in-process API. Tests that care about which writes go out install Recorder, which
 * logs each non-GET request's method and path. They then poll that log or the store with SpinWait,
 * because the profile's saves keep running after the submit returns. RenderProfile waits for
 * seeded values and for a private field before any edit, and Field finds an input by its form
 * label. Each test compares what the page shows with what the API has stored.
 */
using AngleSharp.Dom;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using WelreVio.Sis.StudentPortal.SPA.Pages;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Stubs.Api;
using WelreVio.Web.Shared.Common;
using Xunit;
using Index = WelreVio.Sis.StudentPortal.SPA.Pages.Index;
using Profile = WelreVio.Sis.StudentPortal.SPA.Pages.Profile;

namespace WelreVio.Tests.StudentPortal;

/// <summary>
/// xUnit builds a new instance for every test, so each test gets its own ApiHost, which Dispose
/// shuts down.
/// </summary>
public class ProfileTests : IDisposable
{
    /// <summary>
    /// This is the limit for waits on rendering. The save tests poll for up to twenty seconds,
    /// because their requests follow one another.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(10);
    private readonly ApiHost _api = new();

    public void Dispose() => _api.Dispose();

    /// <summary>Records the portal's writes, in the order they are sent.</summary>
    private sealed class Recorder(List<string> sent) : DelegatingHandler
    {
        /// <summary>
        /// Entries are added in the order SendAsync is entered, and the lock keeps concurrent sends
        /// from corrupting the shared list.
        /// </summary>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (request.Method != HttpMethod.Get) lock (sent) sent.Add($"{request.Method} {request.RequestUri!.AbsolutePath}");
            return base.SendAsync(request, cancellationToken);
        }
    }

    /// <summary>
    /// Each test calls this before its first render, so the recorder joins every HTTP client the
    /// page creates. The returned list is the one the handler fills.
    /// </summary>
    private static List<string> Record(PortalContext portal)
    {
        var sent = new List<string>();
        portal.Services.ConfigureHttpClientDefaults(b => b.AddHttpMessageHandler(() => new Recorder(sent)));
        return sent;
    }

    /// <summary>
    /// Takes the first form field whose trimmed label equals the given text exactly, including " *"
    /// on required fields, and returns its input. First throws when no field matches.
    /// </summary>
    private static IElement Field(IRenderedComponent<Profile> page, string label) =>
        page.FindAll(".k-form-field").First(f => f.QuerySelector("label")?.TextContent.Trim() == label).QuerySelector("input")!;

    private static IRenderedComponent<Profile> RenderProfile(PortalContext portal)
    {
        // bUnit answers the page's getUserSessionInstitutionId call with "1", which loose JS mode
        // would otherwise answer with a default.
        portal.JSInterop.Setup<string>("getUserSessionInstitutionId").SetResult("1");
        // Rendered alone, without MainLayout.
        var page = portal.Render<Profile>();
        // Waits until the name, the address and both contact texts have arrived from the API.
        page.WaitForAssertion(() =>
        {
            Assert.Equal("Maria", Field(page, "FIRST_NAME *").GetAttribute("value"));
            Assert.Contains("418 Birch Street", page.Markup);
            Assert.Contains("Rosa", page.Markup);
            Assert.Contains("Rosa Lopez", page.Markup);
        }, Wait);
        // The page is loaded once OnInitializedAsync has set its last field; a save before then finds no relationship types.
        var loaded = typeof(Profile).GetProperty("_fileLabel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!;
        // WaitForState re-checks after each render until reflection finds _fileLabel set.
        page.WaitForState(() => loaded.GetValue(page.Instance) != null, Wait);
        return page;
    }

    private static IRenderedComponent<ConsentTextPage> RenderConsent(PortalContext portal)
    {
        var page = portal.Render<ConsentTextPage>();
        // The consent text appearing shows that the page has loaded its active term.
        page.WaitForAssertion(() => Assert.Contains("keep your sign-in private", page.Markup), Wait);
        return page;
    }

    [Fact]
    public void Consent_is_signed_with_the_students_name_and_then_the_layout_lets_them_in()
    {
        // The store is changed directly, before any context exists, so no page request can be
        // touching it yet.
        _api.Data.Table("AcceptedTermsOfUse").Clear();
        using var portal = new PortalContext(_api);
        var navigation = portal.Services.GetRequiredService<NavigationManager>();
        var page = RenderConsent(portal);

        // Types the signature the test expects to match the student's name, then accepts in a
        // separate turn.
        page.Act(() => page.Find(".k-textbox input").Input("maria lopez"));
        page.Act(() => page.FindAll("button").First(b => b.TextContent.Trim() == "ACCEPT").Click());

        // SpinUntil polls the navigation history, since the move follows the save asynchronously,
        // outside any render.
        Assert.True(SpinWait.SpinUntil(() => navigation is Bunit.TestDoubles.BunitNavigationManager { History.Count: > 0 }, Wait));
        var reload = ((Bunit.TestDoubles.BunitNavigationManager)navigation).History.First();
        // The first move is a forced reload of /profile.
        Assert.Equal(("/profile", true), (reload.Uri, reload.Options.ForceLoad));
        var accepted = Assert.Single(_api.Data.T("AcceptedTermsOfUse"));
        // The stored row carries student 1000 and the signature exactly as typed.
        Assert.Equal(1000, accepted.I("StudentId"));
        Assert.Equal("maria lopez", accepted.S("SignatureName"));

        var layout = portal.RenderPage<Index>();
        // The layout's loaded markup shows a seeded name, which signals that the layout has
        // finished its checks.
        layout.WaitForAssertion(() => Assert.Contains("Daniel Okafor", layout.Markup), Wait);
        // The layout must not move to /consent within two seconds, so WaitForState has to time out
        // and throw WaitForFailedException.
        Assert.Throws<Bunit.Extensions.WaitForHelpers.WaitForFailedException>(() => layout.WaitForState(() => navigation.Uri.EndsWith("/consent"), TimeSpan.FromSeconds(2)));
    }

    [Fact]
    public void Consent_signed_with_another_name_is_refused_and_nothing_is_stored()
    {
        _api.Data.Table("AcceptedTermsOfUse").Clear();
        using var portal = new PortalContext(_api);
        var page = RenderConsent(portal);

        // A shortened name that the test expects to be refused.
        page.Act(() => page.Find(".k-textbox input").Input("Maria L."));
        page.Act(() => page.FindAll("button").First(b => b.TextContent.Trim() == "ACCEPT").Click());

        // The refusal shows as a wrong-name class on the textbox wrapper.
        page.WaitForAssertion(() => Assert.Contains("wrong-name", page.Find(".k-textbox").ClassName));
        Assert.Empty(_api.Data.T("AcceptedTermsOfUse"));
    }

    [Fact]
    public void Consent_accepted_when_no_login_consent_is_active_shows_save_failed_and_nothing_is_stored()
    {
        _api.Data.Table("AcceptedTermsOfUse").Clear();
        // Removes term 1 before the context exists, leaving no active login consent.
        _api.Data.Table("TermsOfUse").Remove(_api.Data.Find("TermsOfUse", 1)!);
        using var portal = new PortalContext(_api);
        // The page is rendered inside MainLayout, so the page instance is reached with
        // FindComponent below.
        var page = portal.RenderPage<ConsentTextPage>();
        // Without a login consent the page shows no text; it is loaded once OnInitializedAsync has set the student.
        var student = typeof(ConsentTextPage).GetProperty("_student", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!;
        // Waits until _student holds a StudentDetailModel with FirstName set, since no consent
        // text appears to wait on.
        page.WaitForState(() => student.GetValue(page.FindComponent<ConsentTextPage>().Instance) is WelreVio.Sis.WebApp.Shared.Models.Academics.StudentDetailModel { FirstName: not null }, Wait);

        page.Act(() => page.Find(".k-textbox input").Input("maria lopez"));
        page.Act(() => page.FindAll("button").First(b => b.TextContent.Trim() == "ACCEPT").Click());

        page.WaitForAssertion(() => Assert.Contains("SAVE_FAILED", page.Markup), Wait);
        Assert.Empty(_api.Data.T("AcceptedTermsOfUse"));
    }

    [Fact]
    public void Consent_whose_term_is_withdrawn_before_accepting_shows_save_failed_and_stays_on_the_page()
    {
        using var portal = new PortalContext(_api);
        // The cast gives access to History, which is checked at the end of the test.
        var navigation = (Bunit.TestDoubles.BunitNavigationManager)portal.Services.GetRequiredService<NavigationManager>();
        var page = portal.RenderPage<ConsentTextPage>();
        page.WaitForAssertion(() => Assert.Contains("keep your sign-in private", page.Markup), Wait);

        // Withdraws the term after the page has loaded, under the store's gate, so the page still
        // offers acceptance.
        _api.Exclusive(db => db.Table("TermsOfUse").Remove(db.Find("TermsOfUse", 1)!));
        page.Act(() => page.Find(".k-textbox input").Input("maria lopez"));
        page.Act(() => page.FindAll("button").First(b => b.TextContent.Trim() == "ACCEPT").Click());

        page.WaitForAssertion(() => Assert.Contains("SAVE_FAILED", page.Markup), Wait);
        // The layout may send the student to consent itself; only a move on to the profile would claim the consent was stored.
        Assert.DoesNotContain(navigation.History, h => h.Uri.Contains("profile"));
    }

    [Fact]
    public void A_student_whose_hold_blocks_login_lands_on_login_disabled_and_sees_the_holds()
    {
        // Signs in as a different student, whose seeded hold is expected to block login.
        using var portal = new PortalContext(_api, "jordan.price@students.northwind.example");
        var navigation = portal.Services.GetRequiredService<NavigationManager>();

        var page = portal.RenderPage<LoginDisabled>();

        // Waits for the URI to end with /LoginDisabled.
        page.WaitForState(() => navigation.Uri.EndsWith("/LoginDisabled"), Wait);
        // The page shows its message key and the names of both holds.
        page.WaitForAssertion(() =>
        {
            Assert.Contains("STUDENT_PORTAL_LOGIN_IS_DISABLED", page.Markup);
            Assert.Contains("Portal Access Suspended", page.Markup);
            Assert.Contains("Past Due Balance", page.Markup);
        }, Wait);
    }

    [Fact]
    public void Profile_saves_in_the_pages_order_and_a_reload_shows_what_was_saved()
    {
        using var portal = new PortalContext(_api);
        var writes = Record(portal);
        var navigation = portal.Services.GetRequiredService<NavigationManager>();
        var page = RenderProfile(portal);

        // Change raises the input's change event, which the field is bound to.
        page.Act(() => Field(page, "MIDDLE_NAME").Change("Sofia"));
        // The SMS number is entered as ten bare digits.
        page.Act(() => page.Find("#idSmsPhoneNumber").Change("6125550188"));
        // Submits the first form on the page, which starts the profile save.
        page.Act(() => page.FindAll("form")[0].Submit());

        // Waits up to twenty seconds for the five writes, because they are sent one after another.
        Assert.True(SpinWait.SpinUntil(() => writes.Count == 5, TimeSpan.FromSeconds(20)));
        // The writes must come in exactly this order: the contacts POST first and the information
        // releases last.
        Assert.Equal(["POST /People/100/Contacts", "PUT /Profile", "PUT /People", "PUT /People/100/Addresses", "PUT /Students/1000/StudentInformationReleases"], writes);
        var reloaded = RenderProfile(portal);
        Assert.Equal("Sofia", Field(reloaded, "MIDDLE_NAME").GetAttribute("value"));
        // Example: the ten digits 6125550188 come back shown as "+1 (612) 555-0188" and stored as
        // "+16125550188".
        Assert.Equal("+1 (612) 555-0188", reloaded.Find("#idSmsPhoneNumber").GetAttribute("value"));
        Assert.Equal("+16125550188", _api.Data.Find("People", 100)!.S("SmsPhoneNumber"));
    }

    [Fact]
    public void A_birth_date_the_server_refuses_stops_the_save_and_keeps_the_page()
    {
        using var portal = new PortalContext(_api);
        var writes = Record(portal);
        var page = RenderProfile(portal);

        // Enters a birth date that the test expects the server to refuse.
        page.Act(() => Field(page, "BIRTH_DATE").Change("2030-01-01"));
        page.Act(() => page.FindAll("form")[0].Submit());

        // Waits until the addresses PUT has been sent, which is the write that the releases
        // follow.
        Assert.True(SpinWait.SpinUntil(() => writes.Contains("PUT /People/100/Addresses"), TimeSpan.FromSeconds(20)));
        // The releases would follow a second after the addresses, and then the move off the page.
        Thread.Sleep(3000);
        // No releases write went out, so the save stopped.
        Assert.DoesNotContain("PUT /Students/1000/StudentInformationReleases", writes);
        // The stored birth date is unchanged, while the page keeps what was typed.
        Assert.DoesNotContain("2030", _api.Data.Find("People", 100)!.S("DateOfBirth"));
        Assert.Contains("2030", Field(page, "BIRTH_DATE").GetAttribute("value"));
    }

    [Fact]
    public void A_contact_added_in_the_grid_is_stored_when_the_profile_is_saved()
    {
        using var portal = new PortalContext(_api);
        var page = RenderProfile(portal);
        // The grid is a child component of the profile page.
        var contacts = page.FindComponent<ContactsGrid>();

        // ADD opens an editor row in the grid.
        contacts.Act(() => contacts.FindAll("button").First(b => b.TextContent.Trim() == "ADD").Click());
        // WaitForElements waits until the editor row's text inputs exist.
        var editors = contacts.WaitForElements("tbody tr .k-textbox input", Wait);
        contacts.Act(() => editors[0].Input("Luis"));
        // Inputs are queried again after each edit, since a render can replace the nodes. The
        // fourth input takes the phone number.
        contacts.Act(() => contacts.FindAll("tbody tr .k-textbox input")[1].Input("Lopez"));
        contacts.Act(() => contacts.FindAll("tbody tr .k-textbox input")[3].Input("555-0142"));
        // The relationship dropdown is found through its relationshipId element, and the button
        // beside it opens the list.
        contacts.Act(() => contacts.Find("[id='relationshipId']").ParentElement!.QuerySelector("button")!.Click());
        // Mousedown on the Spouse entry is retried until the list has rendered.
        contacts.WaitForAssertion(() => contacts.FindAll("li.k-list-item").First(li => li.TextContent.Contains("Spouse")).MouseDown(), Wait);
        // UPDATE commits the row to the grid, and only the profile submit sends it to the API.
        contacts.Act(() => contacts.FindAll("tbody button").First(b => b.TextContent.Trim() == "UPDATE").Click());
        contacts.WaitForAssertion(() => Assert.Contains("Luis", contacts.Find("tbody").TextContent), Wait);
        page.Act(() => page.FindAll("form")[0].Submit());

        // Polls under Exclusive, so each read sees the contacts table between changes.
        Assert.True(SpinWait.SpinUntil(() => _api.Exclusive(db => db.T("Contacts").Any(c => c.S("FirstName") == "Luis")), TimeSpan.FromSeconds(20)));
        var added = _api.Data.T("Contacts").Single(c => c.S("FirstName") == "Luis");
        // The new contact belongs to person 100, and relationship type 2 is the id the test
        // expects for Spouse.
        Assert.Equal((100, "Lopez", "555-0142", 2), (added.I("PersonId"), added.S("LastName"), added.S("PhoneNumber"), added.I("RelationshipTypeId")));
        // The seeded contact stays alongside the new one.
        Assert.Contains(_api.Data.T("Contacts"), c => c.S("FirstName") == "Rosa");
    }

    [Fact]
    public void A_short_text_message_number_is_refused_before_anything_is_sent()
    {
        using var portal = new PortalContext(_api);
        var writes = Record(portal);
        var page = RenderProfile(portal);

        // Five digits is shorter than a full number.
        page.Act(() => page.Find("#idSmsPhoneNumber").Change("61255"));
        page.Act(() => page.FindAll("form")[0].Submit());

        // Waits for the error message's style attribute to become empty.
        page.WaitForAssertion(() => Assert.Equal("", page.Find(".error-message").GetAttribute("style")), Wait);
        // Checked right away: nothing was recorded, so the number was refused before any request
        // went out.
        Assert.Empty(writes);
        // The stored number keeps its seeded value.
        Assert.Equal("+16125550142", _api.Data.Find("People", 100)!.S("SmsPhoneNumber"));
    }

    [Fact]
    public void Identifiers_stay_masked_and_only_a_missing_one_can_be_entered_in_its_format()
    {
        using var portal = new PortalContext(_api);
        var page = RenderProfile(portal);

        Assert.DoesNotContain("512-44-7781", page.Markup);
        // The stored identifier shows only a placeholder, in a password-type input.
        Assert.Equal("(ON_FILE)", page.Find("#id1").GetAttribute("value"));
        Assert.Equal("password", page.Find("#id1").GetAttribute("type"));
        var edits = page.FindAll("button").Where(b => b.TextContent.Trim() == "EDIT").ToList();
        // Two identifiers offer EDIT; the second is the one to enter.
        Assert.Equal(2, edits.Count);

        page.Act(() => page.FindAll("button").Where(b => b.TextContent.Trim() == "EDIT").ElementAt(1).Click());
        // Waits for the window's two password inputs, types the value and its confirmation, then
        // submits the window's form.
        void Enter(string value, string confirm)
        {
            page.WaitForAssertion(() => Assert.Equal(2, page.FindAll(".k-window input[type=password]").Count), Wait);
            page.Act(() => page.FindAll(".k-window input[type=password]")[0].Input(value));
            page.Act(() => page.FindAll(".k-window input[type=password]")[1].Input(confirm));
            page.Act(() => page.Find(".k-window form button[type=submit]").Click());
        }
        // The confirmation differs in its last character.
        Enter("X1234567", "X1234568");
        page.WaitForAssertion(() => Assert.Contains("Values do not match.", page.Find(".k-window").TextContent));
        // Two characters fall below the 6 to 9 the message asks for.
        Enter("12", "12");
        page.WaitForAssertion(() => Assert.Contains("Passport Number: enter it as 6 to 9 letters or digits.", page.Find(".k-window").TextContent), Wait);
        // Neither failed entry stored a type 3 identifier.
        Assert.DoesNotContain(_api.Data.T("PersonIdentifiers"), i => i.I("IdentificationTypeId") == 3);
        Enter("X1234567", "X1234567");
        page.WaitForAssertion(() => Assert.Empty(page.FindAll(".k-window")), Wait);

        // The window closes before the identifier's request has been answered.
        Assert.True(SpinWait.SpinUntil(() => _api.Exclusive(db => db.T("PersonIdentifiers").Any(i => i.I("IdentificationTypeId") == 3)), Wait));
        Assert.Equal("X1234567", _api.Data.T("PersonIdentifiers").Single(i => i.I("IdentificationTypeId") == 3).S("IdentificationValue"));
        // The existing type 1 identifier is left as it was.
        Assert.Equal("512-44-7781", _api.Data.T("PersonIdentifiers").Single(i => i.I("IdentificationTypeId") == 1).S("IdentificationValue"));
    }

    [Fact]
    public void The_profile_picture_is_removed_only_when_the_student_removes_it()
    {
        // Seeds a picture directly on the store, before any context exists.
        _api.Data.Find("People", 100)!["PathToPicture"] = "data:image/png;base64,iVBORw0KGgo=";
        using var portal = new PortalContext(_api);
        var writes = Record(portal);
        var navigation = (Bunit.TestDoubles.BunitNavigationManager)portal.Services.GetRequiredService<NavigationManager>();

        var page = RenderProfile(portal);
        // Saves without touching the picture.
        page.Act(() => page.FindAll("form")[0].Submit());
        // The save has finished once the page navigates away.
        Assert.True(SpinWait.SpinUntil(() => navigation.History.Count > 0, TimeSpan.FromSeconds(20)));
        // No delete request was sent, and the stored picture stays.
        Assert.DoesNotContain("DELETE /Profile/ProfilePicture", writes);
        Assert.Equal("data:image/png;base64,iVBORw0KGgo=", _api.Data.Find("People", 100)!.S("PathToPicture"));

        // Renders the profile again, now to remove the picture.
        page = RenderProfile(portal);
        page.WaitForElement(".remove-icon", Wait);
        // Clicking the remove icon only marks the picture for removal; the submit below sends the
        // change.
        page.Act(() => page.Find(".remove-icon").Click());
        page.Act(() => page.FindAll("form")[0].Submit());
        // The stored path becomes empty once the save completes.
        Assert.True(SpinWait.SpinUntil(() => _api.Exclusive(db => db.Find("People", 100)!.S("PathToPicture") == ""), TimeSpan.FromSeconds(20)));
    }
}
