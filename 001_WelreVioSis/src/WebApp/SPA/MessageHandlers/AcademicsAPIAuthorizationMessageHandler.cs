using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Configuration;

namespace WelreVio.Sis.WebApp.SPA.MessageHandlers
{
    /// <summary>
    /// Adds the current user's access token only to requests under the resolved "Academics" URL.
    /// Other requests pass through without one.
    /// </summary>
    public class AcademicsAPIAuthorizationMessageHandler : AuthorizationMessageHandler
    {
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Uses injected provider to retrieve an access_token for the current user, which will be added into the outgoing
        /// request as part of the Authorization header.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="navigationManager"></param>
        /// <param name="configuration"></param>
        public AcademicsAPIAuthorizationMessageHandler(IAccessTokenProvider provider, NavigationManager navigationManager, IConfiguration configuration, IApiUrlProvider apiUrlProvider)
            : base(provider, navigationManager)
        {
            _configuration = configuration;
            // Resolved once, at construction. ConfigureHandler parses each authorized URL as an
            // absolute URI.
            string apiUrl = apiUrlProvider.GetApiUrl("Academics");
            Console.WriteLine("AcademicsUrl:" + apiUrl);
            // Uses the same scope as the other handlers. It may be called only once per handler
            // instance.
            ConfigureHandler(
                authorizedUrls: new[] { apiUrl },
                scopes: new[] { "https://b2c-tenant.example/00000000-0000-0000-0000-000000000000/API.Access" }
                );
        }
    }
}
