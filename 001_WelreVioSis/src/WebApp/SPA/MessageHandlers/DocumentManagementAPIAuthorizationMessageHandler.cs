using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Configuration;

namespace WelreVio.Sis.WebApp.SPA.MessageHandlers
{
    /// <summary>
    /// Message handler to authorize DocumentManagement API calls
    /// </summary>
    public class DocumentManagementAPIAuthorizationMessageHandler : AuthorizationMessageHandler
    {
        /// <summary>
        /// Uses injected provider to retrieve an access_token for the current user, which will be added into the outgoing
        /// request as part of the Authorization header.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="navigationManager"></param>
        /// <param name="configuration"></param>
        public DocumentManagementAPIAuthorizationMessageHandler(IAccessTokenProvider provider, NavigationManager navigationManager, IConfiguration configuration, IApiUrlProvider apiUrlProvider)
            : base(provider, navigationManager)
        {
            // Resolved once, at construction, and must be absolute. Only requests under this
            // "DocumentManagement" URL receive the access token.
            string apiUrl = apiUrlProvider.GetApiUrl("DocumentManagement");
            // Uses the same scope as the other handlers. If no token can be obtained, sending
            // throws AccessTokenNotAvailableException.
            ConfigureHandler(
                authorizedUrls: new[] { apiUrl },
                scopes: new[] { "https://b2c-tenant.example/00000000-0000-0000-0000-000000000000/API.Access" }
                );
        }
    }
}
