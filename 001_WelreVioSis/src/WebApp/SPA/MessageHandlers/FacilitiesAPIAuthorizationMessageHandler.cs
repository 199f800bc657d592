using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Configuration;

namespace WelreVio.Sis.WebApp.SPA.MessageHandlers
{
    /// <summary>
    /// Attaches a token only to requests under the "Facilities" URL. Other requests pass through
    /// without one.
    /// </summary>
    public class FacilitiesAPIAuthorizationMessageHandler : AuthorizationMessageHandler
    {
        /// <summary>
        /// Uses injected provider to retrieve an access_token for the current user, which will be added into the outgoing
        /// request as part of the Authorization header.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="navigationManager"></param>
        /// <param name="configuration"></param>
        public FacilitiesAPIAuthorizationMessageHandler(IAccessTokenProvider provider, NavigationManager navigationManager, IConfiguration configuration, IApiUrlProvider apiUrlProvider)
            : base(provider, navigationManager)
        {
            // Resolved once, when the handler is built. It must be an absolute URL.
            string apiUrl = apiUrlProvider.GetApiUrl("Facilities");
            // Uses the same scope as the other handlers. It may be configured only once per
            // instance.
            ConfigureHandler(
                authorizedUrls: new[] { apiUrl },
                scopes: new[] { "https://b2c-tenant.example/00000000-0000-0000-0000-000000000000/API.Access" }
                );
        }
    }
}
