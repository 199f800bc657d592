using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Configuration;

namespace WelreVio.Sis.WebApp.SPA.MessageHandlers
{
    /// <summary>
    /// Attaches a token only to requests under the "StudentPortal" URL. Other requests go out
    /// without it.
    /// </summary>
    public class StudentPortalAPIAuthorizationMessageHandler : AuthorizationMessageHandler
    {
        private readonly IConfiguration _configuration;
        /// <summary>
        /// Uses injected provider to retrieve an access_token for the current user, which will be added into the outgoing
        /// request as part of the Authorization header.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="navigationManager"></param>
        /// <param name="configuration"></param>
        public StudentPortalAPIAuthorizationMessageHandler(IAccessTokenProvider provider, NavigationManager navigationManager, IConfiguration configuration, IApiUrlProvider apiUrlProvider)
            : base(provider, navigationManager)
        {
            _configuration = configuration;
            // Resolved once, at construction. It must be an absolute URL.
            string apiUrl = apiUrlProvider.GetApiUrl("StudentPortal");
            // If no token can be obtained, sending throws AccessTokenNotAvailableException, so
            // callers such as the transcript page's profile fetch see that exception.
            ConfigureHandler(
                authorizedUrls: new[] { apiUrl },
                scopes: new[] { "https://b2c-tenant.example/00000000-0000-0000-0000-000000000000/API.Access" }
                );
        }
    }
}
