using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using WelreVio.Sis.StudentPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Stubs.Api;

namespace WelreVio.Tests.StudentPortal;

/// <summary>
/// The API stand-in hosted in-process, on a fixed clock.
/// </summary>
public sealed class ApiHost : WebApplicationFactory<Program>
{
    public const string Student = "maria.lopez@students.northwind.example";

    static ApiHost()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir!.FullName, "WelreVio.sln"))) dir = dir.Parent;
        Environment.SetEnvironmentVariable("ASPNETCORE_TEST_CONTENTROOT_WELREVIO_STUBS_API", Path.Combine(dir.FullName, "stubs", "Api"));
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        builder.UseSetting("urls", "http://localhost");
        builder.UseSetting("Api:Now", "2026-12-14T08:00:00");
    }

    public Store Data => Services.GetRequiredService<Store>();

    /// <summary>
    /// Works on the data between requests, as the stand-in's own handlers do, so that neither a page still
    /// loading nor the test meets a table mid-change.
    /// </summary>
    public T Exclusive<T>(Func<Store, T> work)
    {
        Data.Gate.Wait();
        try { return work(Data); }
        finally { Data.Gate.Release(); }
    }

    public void Exclusive(Action<Store> work) => Exclusive(db => { work(db); return true; });

    /// <summary>
    /// Signs in through the stand-in's authorize and token endpoints, as MSAL does, and answers the access token.
    /// </summary>
    public async Task<string> SignInAsync(string userName)
    {
        var client = CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false, BaseAddress = new Uri("https://localhost:44292/") });
        var authorize = await client.GetAsync($"oauth2/v2.0/authorize?redirect_uri=http://localhost:5010/authentication/login-callback&state=s&nonce=n&login_hint={userName}");
        var code = authorize.Headers.Location!.Fragment.Split('&')[0].Split('=')[1];
        var token = await client.PostAsync("oauth2/v2.0/token", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["grant_type"] = "authorization_code", ["code"] = code, ["client_id"] = "portal", ["scope"] = "openid"
        }));
        return (await token.Content.ReadFromJsonAsync<JsonObject>())!["access_token"]!.ToString();
    }
}

/// <summary>
/// A bUnit context with the portal's services as Program.cs registers them, its HTTP answered by the API stand-in,
/// the signed-in student's token, and the browser's session storage.
/// </summary>
public class PortalContext : BunitContext
{
    public Dictionary<string, string> Session { get; } = new();

    public PortalContext(ApiHost api, string userName = ApiHost.Student)
    {
        WelreVio.Sis.StudentPortal.SPA.Program.ConfigureServices(Services, new ApiUrlProvider("http://localhost:5010/", "https://localhost"));
        // Program.cs starts in the browser's culture, en-US by default.
        System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.CurrentUICulture = new("en-US");
        Services.AddSingleton<Microsoft.Extensions.Configuration.IConfiguration>(new Microsoft.Extensions.Configuration.ConfigurationBuilder().Build());
        Services.ConfigureHttpClientDefaults(b => b.ConfigurePrimaryHttpMessageHandler(() => api.Server.CreateHandler()));
        var token = api.SignInAsync(userName).GetAwaiter().GetResult();
        Services.AddSingleton<IAccessTokenProvider>(new Tokens(token));
        AddAuthorization().SetAuthorized(userName);
        JSInterop.Mode = JSRuntimeMode.Loose;
        JSInterop.AddInvocationHandler(new SessionStorage<string>(Session));
        JSInterop.AddInvocationHandler(new SessionStorage<Microsoft.JSInterop.Infrastructure.IJSVoidResult>(Session));
    }

    /// <summary>Renders a page in MainLayout, as the router does, with the given parameters.</summary>
    public IRenderedComponent<MainLayout> RenderPage<TPage>(params (string Name, object Value)[] parameters) where TPage : IComponent =>
        Render<MainLayout>(p => p.Add(l => l.Body, (RenderFragment)(b =>
        {
            b.OpenComponent<TPage>(0);
            foreach (var (name, value) in parameters) b.AddComponentParameter(1, name, value);
            b.CloseComponent();
        })));

    /// <summary>
    /// getUserSessionSetting answers the stored value, else the default; saveUserSessionSetting stores it.
    /// </summary>
    private sealed class SessionStorage<TResult>(Dictionary<string, string> session)
        : JSRuntimeInvocationHandlerBase<TResult>(new InvocationMatcher(i => i.Identifier is "getUserSessionSetting" or "saveUserSessionSetting"), false)
    {
        protected override Task<TResult> HandleAsync(JSRuntimeInvocation invocation)
        {
            base.HandleAsync(invocation);
            var key = (string)invocation.Arguments[0]!;
            if (invocation.Identifier == "saveUserSessionSetting") session[key] = invocation.Arguments[1]?.ToString() ?? "";
            object? value = session.TryGetValue(key, out var stored) ? stored : invocation.Arguments.ElementAtOrDefault(1)?.ToString() ?? "";
            return Task.FromResult(value is TResult result ? result : default!);
        }
    }

    private class Tokens(string token) : IAccessTokenProvider
    {
        public ValueTask<AccessTokenResult> RequestAccessToken() => RequestAccessToken(new AccessTokenRequestOptions());

        public ValueTask<AccessTokenResult> RequestAccessToken(AccessTokenRequestOptions options) =>
            ValueTask.FromResult(new AccessTokenResult(AccessTokenResultStatus.Success, new AccessToken { Value = token, Expires = DateTimeOffset.Now.AddHours(1) }, null, null));
    }
}
