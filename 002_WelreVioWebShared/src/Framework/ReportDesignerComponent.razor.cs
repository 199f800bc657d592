/*
 * Prepares a Telerik web report designer. During initialization it requests an access token,
 * builds URLs from the base address of the HttpClient named by ApiServiceName, and loads the
 * report viewer and designer scripts from that API through a JavaScript dynamic import. Each
 * script is awaited before the next, so they load in a fixed order. The designer service URL is
 * stored last.
 */
using WelreVio.Sis.WebApp.Shared;
using System.Net.Http.Json;
using System.Security.Claims;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Localization;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using Microsoft.JSInterop;
using Telerik.WebReportDesigner.Blazor;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;

namespace WelreVio.Web.Shared.Framework
{
    public partial class ReportDesignerComponent
    {
        [Inject]
        private IAccessTokenProvider TokenProvider { get; set; } = default!;
        [Inject]
        private IJSRuntime _jsRuntime { get; set; } = default!;
        [Inject]
        private IHttpClientFactory _httpClientFactory { get; set; } = default!;
        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; } = default!;

        [Parameter]
        public string ReportName { get; set; }
        [Parameter]
        public string ReportParameterName { get; set; }
        [Parameter]
        public int ReportParameterValue { get; set; }
        [Parameter]
        public string ApiServiceName { get; set; }

        private string _authToken { get; set; }
        private string _reportsUrl { get; set; }
        private WebReportDesigner reportDesigner { get; set; }


        protected override async Task OnInitializedAsync()
        {
            // Empty string when no token could be obtained.
            _authToken = await GetAuthToken();

            // ApiServiceName must name a registered client with a BaseAddress, or the URL building
            // below fails on a null BaseAddress.
            HttpClient httpClient = _httpClientFactory.CreateClient(ApiServiceName);

            // The path is appended directly after AbsoluteUri, so the base address is expected to
            // end with a slash.
            var reportViewerRef = $"{httpClient.BaseAddress.AbsoluteUri}api/reports/resources/js/telerikReportViewer";
            await _jsRuntime.InvokeVoidAsync("import", reportViewerRef);

            var reportDesignerRef = $"{httpClient.BaseAddress.AbsoluteUri}api/reportdesigner/designerresources/js/webReportDesigner-16.1.22.511.min.js/";
            await _jsRuntime.InvokeVoidAsync("import", reportDesignerRef);

            var plainReportDesignerRef = $"{httpClient.BaseAddress.AbsoluteUri}api/reportdesigner/designerresources/js/webReportDesigner";
            await _jsRuntime.InvokeVoidAsync("import", plainReportDesignerRef);

            base.OnInitialized();

            var reportsUrl = $"{httpClient.BaseAddress.AbsoluteUri}api/ReportDesigner";
            _reportsUrl = reportsUrl;
        }

        private async void OnAuthenticationStateChanged(Task<AuthenticationState> task)
        {
            if (task.IsCompletedSuccessfully)
            {
                var iden = (await task).User.Identity.IsAuthenticated;
            }
        }

        /// <summary>
        /// Returns the token value, or an empty string when TryGetToken fails, without starting a
        /// sign-in.
        /// </summary>
        private async Task<string> GetAuthToken()
        {
            var tokenResult = await TokenProvider.RequestAccessToken();

            if (tokenResult.TryGetToken(out var token))
                return token.Value;
            else
                return string.Empty;
        }
    }
}
