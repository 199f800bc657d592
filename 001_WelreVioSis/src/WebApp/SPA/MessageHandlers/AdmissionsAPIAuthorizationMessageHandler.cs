using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Configuration;

namespace WelreVio.Sis.WebApp.SPA.MessageHandlers
{
    /// <summary>
    /// Attaches a token only to requests under the "Admissions" URL. Requests elsewhere carry no
    /// Authorization header from this handler.
    /// </summary>
    public class AdmissionsAPIAuthorizationMessageHandler : AuthorizationMessageHandler
    {
        /// <summary>
        /// Uses injected provider to retrieve an access_token for the current user, which will be added into the outgoing
        /// request as part of the Authorization header.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="navigationManager"></param>
        /// <param name="configuration"></param>
        public AdmissionsAPIAuthorizationMessageHandler(IAccessTokenProvider provider, NavigationManager navigationManager, IConfiguration configuration, IApiUrlProvider apiUrlProvider)
            : base(provider, navigationManager)
        {
            // Must resolve to an absolute URL, because ConfigureHandler parses it as one.
            string apiUrl = apiUrlProvider.GetApiUrl("Admissions");
            // If no token can be obtained, sending throws AccessTokenNotAvailableException.
            ConfigureHandler(
                authorizedUrls: new[] { apiUrl },
                scopes: new[] { "https://b2c-tenant.example/00000000-0000-0000-0000-000000000000/API.Access" }
                );
        }
    }
}
