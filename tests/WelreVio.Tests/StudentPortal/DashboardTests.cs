/*
 * Renders the student portal's Index page against a fresh ApiHost per test and checks what the
 * dashboard shows and where it sends a student. The cases are a signed-in student's tiles,
 * switching to another enrollment, an unaccepted login consent, a sign-in with no student account,
 * an account summary that fails to load, and missing organization settings. Most tests change the
 * host's data before building the PortalContext and then wait on markup or navigation. The
 * enrollment switch is seen through the portal's Session store and a second render of Index.
 */
using System.Security.Claims;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Stubs.Api;
using Xunit;
using Index = WelreVio.Sis.StudentPortal.SPA.Pages.Index;

namespace WelreVio.Tests.StudentPortal;

public class DashboardTests : IDisposable
{
    private readonly ApiHost _api = new();

    public void Dispose() => _api.Dispose();

    [Fact]
    public void Signed_in_student_sees_their_dashboard_and_can_switch_enrollment()
    {
        using var portal = new PortalContext(_api);
        var page = portal.RenderPage<Index>();

        page.WaitForAssertion(() =>
        {
            Assert.Contains("Maria Lopez", page.Markup);
            Assert.Contains("Associate of Applied Science in Information Technology", page.Markup);
            Assert.Contains("$769.50", page.Markup);
            Assert.Contains("COM105", page.Markup);
            Assert.Contains("Immunization Records Missing", page.Markup);
            Assert.Contains("Daniel Okafor", page.Markup);
            Assert.Contains("Northwind Moodle", page.Markup);
            Assert.Contains("Final exam week", page.Markup);
        }, TimeSpan.FromSeconds(10));

        // The enrollment buttons are labelled by status; pressing the one labelled Graduated
        // switches the viewed student.
        page.Act(() => page.FindAll("button").First(b => b.TextContent.Trim() == "Graduated").Click());

        // The switch is stored in the session under current-student. The store is written outside
        // the renderer, so the test spins until it holds the other student's id.
        Assert.True(SpinWait.SpinUntil(() => portal.Session.GetValueOrDefault("current-student") == "1001", TimeSpan.FromSeconds(10)));
        // A fresh render of Index must read the stored choice.
        var reloaded = portal.RenderPage<Index>();
        reloaded.WaitForAssertion(() =>
        {
            // Slices the markup between the two section headings so only the currently viewed
            // enrollment is checked. If either heading is still missing, IndexOf gives −1 and the
            // slice throws, so WaitForAssertion retries.
            var viewing = reloaded.Markup[reloaded.Markup.IndexOf("CURRENTLY_VIEWING")..reloaded.Markup.IndexOf("OTHER_STUDENT_ENROLLMENTS")];
            Assert.Contains("Certificate in Web Development", viewing);
        }, TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void An_unaccepted_login_consent_sends_the_student_to_consent()
    {
        // With no accepted terms, the student has not accepted the login consent.
        _api.Data.Table("AcceptedTermsOfUse").Clear();
        using var portal = new PortalContext(_api);
        var navigation = portal.Services.GetRequiredService<NavigationManager>();

        var page = portal.RenderPage<Index>();

        // The dashboard must navigate to the consent route by itself.
        page.WaitForState(() => navigation.Uri.EndsWith("/consent"), TimeSpan.FromSeconds(10));
    }

    [Fact]
    public void A_sign_in_with_no_student_account_shows_the_invalid_login_card()
    {
        // The sign-in email matches no student. The authorization claims are set to the same
        // email, so the page looks it up and finds nothing.
        using var portal = new PortalContext(_api, "nobody@students.northwind.example");
        portal.AddAuthorization().SetAuthorized("nobody@students.northwind.example").SetClaims(new Claim("emails", "nobody@students.northwind.example"));

        var page = portal.RenderPage<Index>();

        page.WaitForAssertion(() => Assert.Contains("INVALID_LOGIN", page.Markup), TimeSpan.FromSeconds(10));
        // The student is not redirected; the invalid-login card shows on the root page along with
        // the signed-in email.
        Assert.Equal("http://localhost/", portal.Services.GetRequiredService<NavigationManager>().Uri);
        Assert.Contains("YOU_ARE_CURRENTLY_LOGGED_IN_WITH nobody@students.northwind.example", page.Markup);
    }

    [Fact]
    public void An_account_summary_that_fails_to_load_leaves_the_account_tile_empty_and_the_dashboard_shown()
    {
        // An empty TransactionTypes table makes the account summary fail to load, while the rest
        // of the dashboard still loads.
        _api.Data.Table("TransactionTypes").Clear();
        using var portal = new PortalContext(_api);

        var page = portal.RenderPage<Index>();

        page.WaitForAssertion(() =>
        {
            Assert.Contains("Maria Lopez", page.Markup);
            Assert.Contains("COM105", page.Markup);
            // Checks only the account tile, from MY_ACCOUNT up to ACADEMICS: it must not be stuck
            // showing LOADING.
            var tile = page.Markup[page.Markup.IndexOf("MY_ACCOUNT")..];
            Assert.DoesNotContain("LOADING", tile[..tile.IndexOf("ACADEMICS")]);
        }, TimeSpan.FromSeconds(10));
        // With no summary, no balance label is shown.
        Assert.DoesNotContain("STUDENT_ACCOUNT_BALANCE", page.Markup);
    }

    [Fact]
    public void Without_organization_settings_the_student_still_sees_the_menu()
    {
        // Drops the Organization settings node from the host's data.
        _api.Data.Root.Remove("Organization");
        using var portal = new PortalContext(_api);

        var page = portal.RenderPage<Index>();

        // The grades menu link must still be rendered.
        page.WaitForAssertion(() => Assert.Contains("href=\"grades\"", page.Markup), TimeSpan.FromSeconds(10));
    }
}
