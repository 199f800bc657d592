/*
 * Shows a server-rendered report inside a Blazor component, with its own Print, Export PDF and
 * Refresh buttons above the viewer. OnInitializedAsync gets an access token and builds the report
 * service URL from the base address of the named HttpClient. It then imports the viewer script
 * from that service and only then stores the URL, which allows the viewer to render.
 * OnParametersSet copies the incoming parameters into private fields, and those fields feed the
 * report source. The button handlers and DisposeAsync act on the viewer through a reference
 * captured at render time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Net.Http;
using Telerik.ReportViewer.Blazor;
using WelreVio.Sis.WebApp.Shared;

namespace WelreVio.Web.Shared.Framework
{
    public class TelerikReportViewer : ComponentBase, IAsyncDisposable
    {
        [CascadingParameter] private Task<AuthenticationState> authenticationStateTask { get; set; }
        [Parameter] public string ReportName { get; set; }
        [Parameter] public string ReportParameterName { get; set; }
        [Parameter] public int ReportParameterValue { get; set; } = -1;
        [Parameter] public Dictionary<string, object> MultipleParameters { get; set; } = new Dictionary<string, object>();
        [Parameter] public string ApiServiceName { get; set; }
        [Inject] private IAccessTokenProvider TokenProvider { get; set; }
        [Inject] private IJSRuntime _jsRuntime { get; set; }
        [Inject] private IHttpClientFactory _httpClientFactory { get; set; }
        [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
        private string _authToken { get; set; }
        private string _reportParameterName { get; set; }
        private int _reportParameterValue { get; set; }
        private string _reportName { get; set; }
        private string _reportsUrl { get; set; }
        private Dictionary<string, object> _multipleParameters { get; set; } = new Dictionary<string, object>();
        private ReportViewer reportViewer1 { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "py-2");
            // Each button uses six sequence numbers, from sequence to sequence+5, so the buttons
            // take 2–7, 9–14 and 16–21, the separators take 8 and 15, and the viewer starts at 22;
            // changing the button layout means renumbering these.
            BuildCommandButton(builder, 2, Print, "fa-print", "Print Report");
            builder.AddMarkupContent(8, "\r\n    ");
            BuildCommandButton(builder, 9, Export, "fa-file-pdf", "Export PDF");
            builder.AddMarkupContent(15, "\r\n    ");
            BuildCommandButton(builder, 16, Refresh, "fa-sync", "Refresh");
            builder.CloseElement();

            // The viewer renders only after OnInitializedAsync has set _reportsUrl, so the first
            // render (before the token and script import finish) shows just the buttons; a
            // ReportParameterValue of -1 or below hides it unless MultipleParameters are supplied.
            if ((ReportParameterValue > -1 || _multipleParameters.Count > 0) && !string.IsNullOrEmpty(_reportsUrl) && !string.IsNullOrEmpty(ReportName))
            {
                builder.OpenComponent<ReportViewer>(22);
                builder.AddAttribute(23, "AuthenticationToken", _authToken);
                builder.AddAttribute(24, "ViewerId", "rv1");
                builder.AddAttribute(25, "ViewMode", ViewMode.PrintPreview);
                builder.AddAttribute(26, "ServiceUrl", _reportsUrl);
                // With the parameters area hidden, report parameters come only from the
                // ReportSource dictionary built in OnParametersSet.
                builder.AddAttribute(27, "ParametersAreaVisible", false);
                builder.AddAttribute(28, "Parameters", new ParametersOptions
                {
                    Editors = new EditorsOptions { SingleSelect = EditorType.ComboBox }
                });
                builder.AddAttribute(29, "ScaleMode", ScaleMode.Specific);
                builder.AddAttribute(30, "Scale", 1.0);
                // These are names of JavaScript functions in the browser's global scope, passed as
                // strings and called by the viewer when an export starts and ends.
                builder.AddAttribute(31, "ClientEvents", new ClientEventsOptions
                {
                    ExportBegin = "trvEventHandlers.exportBegin",
                    ExportEnd = "trvEventHandlers.exportEnd"
                });
                builder.AddAttribute(32, "ReportSource", new ReportSourceOptions
                {
                    Report = _reportName,
                    Parameters = _multipleParameters
                });
                // The captured reference is what Print, Export, Refresh and DisposeAsync act on;
                // it stays null while the viewer branch above is not rendered.
                builder.AddComponentReferenceCapture(33, value => reportViewer1 = (ReportViewer)value);
                builder.CloseComponent();
            }

            // Hides the viewer's own large and small menus, so the buttons above are the only
            // commands, and sizes the viewer to the viewport height minus 14rem.
            builder.AddMarkupContent(34, "<style>\r\n    .trv-report-viewer {\r\n        width: 100%;\r\n        height: calc(100vh - 14rem);\r\n        padding-right: 50px;\r\n        border-bottom: 1px solid black;\r\n    }\r\n\r\n    .trv-menu-large {\r\n        display: none;\r\n    }\r\n\r\n    .trv-menu-small {\r\n        display: none;\r\n    }\r\n</style>");
        }

        private void BuildCommandButton(RenderTreeBuilder builder, int sequence, Action onClick, string icon, string text)
        {
            builder.OpenElement(sequence, "button");
            builder.AddAttribute(sequence + 1, "type", "button");
            builder.AddAttribute(sequence + 2, "class", "btn btn-secondary btn-sm");
            // Creating the callback with this as receiver makes the component re-render after the
            // handler is invoked.
            builder.AddAttribute(sequence + 3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddMarkupContent(sequence + 4, "<i class=\"fal " + icon + "\"></i>  ");
            // The English button text is the localizer key, so translations must use these exact
            // strings as names.
            builder.AddContent(sequence + 5, _loc[text].Value);
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            // The token is fetched before the URL is set, so by the time the viewer first renders
            // it already has its AuthenticationToken.
            _authToken = await GetAuthToken();
            var httpClient = _httpClientFactory.CreateClient(ApiServiceName);
            var baseUrl = httpClient.BaseAddress!.AbsoluteUri + "api/reports";

            var scriptPath = baseUrl + "/resources/js/telerikReportViewer";
            // The viewer script is loaded from the same report service before _reportsUrl is set,
            // so the viewer never renders before its script exists.
            await _jsRuntime.InvokeVoidAsync("import", scriptPath);

            _reportsUrl = baseUrl;
        }

        protected override void OnParametersSet()
        {
            if (!string.IsNullOrEmpty(ReportName))
            {
                _reportName = ReportName;
            }
            // Values of -1 or below leave the previous field value unchanged rather than clearing
            // it.
            if (ReportParameterValue > -1)
            {
                _reportParameterValue = ReportParameterValue;
            }
            if (!string.IsNullOrEmpty(ReportParameterName))
            {
                _reportParameterName = ReportParameterName;
            }
            // An empty or null MultipleParameters keeps whatever dictionary was stored before.
            if (MultipleParameters != null && MultipleParameters.Any())
            {
                _multipleParameters = MultipleParameters;
            }
            // When a name and a value are both known, a single-entry dictionary replaces any
            // MultipleParameters; for example, name "Id" with value 5 becomes {"Id": 5}.
            if (!string.IsNullOrEmpty(_reportParameterName) && _reportParameterValue > -1)
            {
                _multipleParameters = new Dictionary<string, object> { { _reportParameterName, _reportParameterValue } };
            }
        }

        private async Task<string> GetAuthToken()
        {
            AccessTokenResult tokenResult = await TokenProvider.RequestAccessToken(
        new AccessTokenRequestOptions
        {
            Scopes = new[] {
                "https://exampletenantb2c.example/00000000-0000-0000-0000-000000000000/API.Access"
            }
        });

            // TryGetToken fails when no token can be issued without user interaction; the empty
            // string is then passed on as the viewer's token.
            if (tokenResult.TryGetToken(out var token))
            {
                return token.Value;
            }
            return string.Empty;
        }

        /// <summary>
        /// These handlers dereference reportViewer1, which is only captured once the viewer has
        /// rendered; a click before then does nothing.
        /// </summary>
        private async void Print()
        {
            if (reportViewer1 == null) return;
            await reportViewer1.Commands.Print.ExecuteAsync();
        }

        private async void Export()
        {
            if (reportViewer1 == null) return;
            await reportViewer1.Commands.Export.ExecuteAsync("PDF");
        }

        private async void Refresh()
        {
            if (reportViewer1 == null) return;
            await reportViewer1.Commands.Refresh.ExecuteAsync();
        }

        public async ValueTask DisposeAsync()
        {
            // If the viewer never rendered, there is no report source to clear.
            if (reportViewer1 == null)
            {
                return;
            }
            // The report source is cleared on the viewer before it is disposed.
            await reportViewer1.ClearReportSourceAsync();
            reportViewer1.Dispose();
        }
    }
}
