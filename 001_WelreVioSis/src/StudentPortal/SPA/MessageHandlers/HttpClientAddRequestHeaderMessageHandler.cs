/*
 * Adds custom headers to each outgoing request before passing it down the handler chain. Post, Put
 * and Delete requests get a new GUID in x-requestid unless one is already set. Every request then
 * gets x-institution and, when the session holds a student, x-portal-studentid. Both values are
 * read from the browser through the JavaScript runtime.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.JSInterop;

namespace WelreVio.Sis.StudentPortal.SPA.MessageHandlers
{
    /// <summary>
    /// Http message handler to add request headers.
    /// </summary>
    public class HttpClientAddRequestHeaderMessageHandler : DelegatingHandler
    {
        private readonly IJSRuntime _jsRuntime;
        private readonly AuthenticationStateProvider _authenticationStateProvider;

        public HttpClientAddRequestHeaderMessageHandler(IJSRuntime jSRuntime, AuthenticationStateProvider authenticationStateProvider)
        {
            _jsRuntime = jSRuntime;
            _authenticationStateProvider = authenticationStateProvider;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Post, Put, Delete requests get a request id.
            if (request.Method == HttpMethod.Post || request.Method == HttpMethod.Put || request.Method == HttpMethod.Delete)
            {
                // A request id that is already set is kept, so a caller-supplied id is not
                // replaced.
                if (!request.Headers.Contains("x-requestid"))
                {
                    request.Headers.Add("x-requestid", Guid.NewGuid().ToString());
                }
            }

            // Add the institution id to the header.
            string institutionId = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "default-institution", "1");
            request.Headers.Add("x-institution", institutionId);

            // Add current student id to the header.
            string studentId = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "current-student", "-1");
            // The code treats "-1" as meaning there is no current student, so the header is left
            // off instead of being sent with that value.
            if (studentId != "-1")
            {
                request.Headers.Add("x-portal-studentid", studentId);
            }

            // Both session lookups are awaited before the request is forwarded, so each call makes
            // two JS interop round trips first.
            var response = await base.SendAsync(request, cancellationToken);
            return response;
        }
    }
}
