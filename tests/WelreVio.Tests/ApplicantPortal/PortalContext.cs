/*
 * Builds a bUnit context that registers the portal's services as its Program does, sends the two
 * named HTTP clients to an in-memory API host, and gives tests helpers to navigate, wait, pick
 * dropdown items, sign in and read stored applicants. The App component is rendered once, by the
 * first Open, and later calls only navigate within it. Db is the store behind that host, so tests
 * can see what the portal wrote over HTTP. The host is disposed after the base context.
 */
using System.Text.Json.Nodes;
using AngleSharp.Dom;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using WelreVio.Sis.ApplicantPortal.SPA;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Stubs.Api;
using Xunit;

namespace WelreVio.Tests.ApplicantPortal;

/// <summary>
/// The portal as its Program wires it, with the API stand-in hosted in memory behind the named clients.
/// </summary>
public abstract class PortalContext : BunitContext
{
    protected readonly WelreVio.Tests.StudentPortal.ApiHost Api;
    protected readonly Store Db;
    protected NavigationManager Nav => Services.GetRequiredService<NavigationManager>();

    protected PortalContext()
    {
        Api = new WelreVio.Tests.StudentPortal.ApiHost();
        // The same Store instance the API host serves from.
        Db = Api.Services.GetRequiredService<Store>();
        WelreVio.Sis.ApplicantPortal.SPA.Program.AddServices(Services, new ApiUrlProvider("http://localhost:5020/", "https://localhost"));
        // Registered after AddServices, so these handler settings for the same client names run
        // after any it made, and requests stay in process.
        Services.AddHttpClient("AdmissionsAPI").ConfigurePrimaryHttpMessageHandler(() => Api.Server.CreateHandler());
        Services.AddHttpClient("DocumentManagementAPI").ConfigurePrimaryHttpMessageHandler(() => Api.Server.CreateHandler());
        Services.AddSingleton<IConfiguration>(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?> { ["ReCaptchaSiteKey"] = "key" }).Build());
        // In loose mode, JS calls that were not set up return defaults instead of throwing.
        JSInterop.Mode = JSRuntimeMode.Loose;
        JSInterop.Setup<string>("getUserSessionSetting", "default-institution").SetResult("1");
    }

    private IRenderedComponent<App>? _app;

    /// <summary>The first call starts the portal at the address; later ones navigate within it.</summary>
    protected IRenderedComponent<App> Open(string url)
    {
        // The navigation comes before the first render, so the router starts at this address;
        // later calls only move the existing App.
        Nav.NavigateTo(url);
        if (_app != null) return _app;
        _app = Render<App>();
        // The layout re-renders once the institution arrives; forms are filled after that.
        _app.WaitForAssertion(() => Assert.Contains("Northwind Technical College Admissions", _app.Markup), TimeSpan.FromSeconds(10));
        return _app;
    }

    protected void At(string path) => WaitFor(() => Assert.Equal("http://localhost/" + path.TrimStart('/'), Nav.Uri));

    protected static void WaitFor(Action assertion)
    {
        // Retries for up to ten seconds while swallowing failures, then runs the assertion once
        // more so that a timeout throws the real assertion error.
        SpinWait.SpinUntil(() => { try { assertion(); return true; } catch { return false; } }, TimeSpan.FromSeconds(10));
        assertion();
    }

    protected static IElement Wait(IRenderedComponent<App> cut, string selector) => cut.WaitForElement(selector, TimeSpan.FromSeconds(10));

    protected static void Pick(IRenderedComponent<App> cut, string id, string text)
    {
        Wait(cut, $"[id='{id}']");
        // The button next to the element with this id opens the Telerik dropdown list; the first
        // item whose text contains the given text is chosen by mouse-down.
        cut.Act(() => cut.Find($"[id='{id}']").ParentElement!.QuerySelector("button")!.Click());
        cut.WaitForAssertion(() => cut.FindAll("li.k-list-item").First(li => li.TextContent.Contains(text)).MouseDown(), TimeSpan.FromSeconds(10));
    }

    protected IRenderedComponent<App> SignIn(string email, string password)
    {
        var cut = Open("/sign-in");
        Wait(cut, "form input");
        cut.Act(() => cut.Find("form input").Change(email));
        cut.Act(() => cut.Find("#pwd").Input(password));
        cut.Act(() => cut.Find("form").Submit());
        return cut;
    }

    /// <summary>
    /// Throws if no applicant has this email.
    /// </summary>
    protected JsonObject Applicant(string email) => Db.T("Applicants").First(a => a.S("PersonalEmailAddress") == email);

    protected override void Dispose(bool disposing)
    {
        // The rendered portal is disposed before the API host it calls.
        base.Dispose(disposing);
        if (disposing) Api.Dispose();
    }
}
