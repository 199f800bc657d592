using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;

namespace WelreVio.Sis.WebApp.SPA.MessageHandlers
{
    /// <summary>
    /// Authorization message handler
    /// </summary>
    public class CrmContactsAPIAuthorizationMessageHandler : AuthorizationMessageHandler
    {
        /// <summary>
        /// Uses injected provider to retrieve an access_token for the current user, which will be added into the outgoing
        /// request as part of the Authorization header.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="navigationManager"></param>
        public CrmContactsAPIAuthorizationMessageHandler(IAccessTokenProvider provider, NavigationManager navigationManager)
            : base(provider, navigationManager)
        {
            // The authorized base is a fixed local address rather than one from the URL provider.
            // Requests to any other host get no token from this handler.
            ConfigureHandler(
                authorizedUrls: new[] { "https://localhost:44396" },
                scopes: new[] { "https://b2c-tenant.example/00000000-0000-0000-0000-000000000000/API.Access" }
                );
        }
    }
}
