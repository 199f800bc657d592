/*
 * Shows a report viewer from a reports web service, optionally with a toolbar of print, export and
 * refresh buttons, and builds its markup by hand in BuildRenderTree. OnInitializedAsync gets an
 * access token, derives the service URL from a named HttpClient, loads the viewer script and sets
 * optional request headers through JavaScript before it stores that URL. The viewer is not
 * rendered until the URL is set. OnParametersSet copies the incoming parameters into private
 * fields, which the render reads. The toolbar and parent components drive the viewer through the
 * reference captured at render time, and DisposeAsync clears that viewer. BL0005 is the Blazor
 * analyzer warning about setting component parameters from outside a component.
 */
#pragma warning disable BL0005

#nullable disable
using System.Text.Json;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using Telerik.Blazor.Components;
using Telerik.FontIcons;
using Telerik.ReportViewer.Blazor;

namespace WelreVio.Web.Shared.Framework;

public class QuasaLixReportViewerComponent : ComponentBase, IAsyncDisposable
{
    [CascadingParameter] private Task<AuthenticationState> authenticationStateTask { get; set; }
    [Parameter] public string ReportName { get; set; }
    [Parameter] public string ReportParameterName { get; set; }

    /// <summary>
    /// -1 means no single value was given; OnParametersSet and the render condition both treat only
    /// values above -1 as set.
    /// </summary>
    [Parameter] public int ReportParameterValue { get; set; } = -1;

    [Parameter] public string ApiServiceName { get; set; }

    [Parameter] public Dictionary<string, object> MultipleParameters { get; set; } = new();
    
    [Parameter] public bool ShowParameters { get; set; }

    [Parameter] public bool DashboardMode { get; set; }

    /// <summary>
    /// The report parameters actually sent to the viewer. They come either from MultipleParameters
    /// or from a single name/value pair built in OnParametersSet.
    /// </summary>
    private Dictionary<string, object> _multipleParameters { get; set; } = new();

    private string _authToken { get; set; }

    private string _reportParameterName { get; set; }
    private int _reportParameterValue { get; set; }
    private string _reportName { get; set; }
    private string _reportsUrl { get; set; }
    private bool _showParameters { get; set; }

    /// <summary>
    /// Stays "unset" unless OnInitializedAsync finds the designer route valid for the user;
    /// HandleLaunchClick appends the report name to it.
    /// </summary>
    private string reportDesignerUrl { get; set; } = "unset";

    /// <summary>
    /// Filled by the reference capture in BuildRenderTree, so it stays null until the viewer has
    /// rendered once; every command method checks for that.
    /// </summary>
    private ReportViewer reportViewer1 { get; set; }

    [CascadingParameter]
    public RoutingAuthorizationComponent RoutingAuthRef { get; set; }

    /// <summary>
    /// The sequence numbers are literal and fixed per position so Blazor's diff can match frames
    /// between renders; renumbering or computing them would make it rebuild the subtree.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // In dashboard mode the toolbar is left out and only the viewer and its style block are
        // rendered.
        if (!DashboardMode)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "py-2");

            // Print button
            builder.OpenComponent<TelerikButton>(2);
            builder.AddComponentParameter(3, "Icon", FontIcon.Print);
            builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Print));
            builder.AddComponentParameter(5, "ThemeColor", "secondary");
            // _loc returns a LocalizedString, and the cast turns it into the plain text the Title
            // parameter expects.
            builder.AddComponentParameter(6, "Title", (string)_loc["PRINT"]);
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(printContent =>
            {
                printContent.AddContent(8, (string)_loc["PRINT_REPORT"]);
            }));
            builder.CloseComponent();

            // Export drop down
            builder.OpenComponent<TelerikDropDownButton>(9);
            builder.AddComponentParameter(10, "ThemeColor", "secondary");
            builder.AddComponentParameter(11, "Icon", FontIcon.Download);
            builder.AddComponentParameter(12, "Title", (string)_loc["EXPORT_REPORT_DATA_TO_A_FILE"]);
            builder.AddAttribute(13, "DropDownButtonContent", (RenderFragment)(exportContent =>
            {
                exportContent.AddContent(14, (string)_loc["EXPORT"]);
            }));
            builder.AddAttribute(15, "DropDownButtonItems", (RenderFragment)(items =>
            {
                items.OpenComponent<DropDownButtonItem>(16);
                items.AddComponentParameter(17, "Class", "split-item-format");
                items.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ExportPdf));
                items.AddAttribute(19, "ChildContent", (RenderFragment)(pdfItem =>
                {
                    pdfItem.OpenElement(20, "span");
                    pdfItem.AddMarkupContent(21, "<i style=\"color: darkgreen;\" class=\"fas fa-file-pdf\"></i> &nbsp;  ");
                    pdfItem.AddContent(22, (string)_loc["EXPORT_TO_PDF"]);
                    pdfItem.CloseElement();
                }));
                items.CloseComponent();

                items.OpenComponent<DropDownButtonItem>(23);
                items.AddComponentParameter(24, "Class", "split-item-format");
                items.AddComponentParameter(25, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ExportCsv));
                items.AddAttribute(26, "ChildContent", (RenderFragment)(csvItem =>
                {
                    csvItem.OpenElement(27, "span");
                    csvItem.AddMarkupContent(28, "<i style=\"color: darkblue;\" class=\"fas fa-file-csv\"></i> &nbsp;  ");
                    csvItem.AddContent(29, (string)_loc["EXPORT_TO_CSV"]);
                    csvItem.CloseElement();
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();

            // Refresh button
            builder.OpenComponent<TelerikButton>(30);
            builder.AddComponentParameter(31, "Icon", FontIcon.ArrowRotateCw);
            builder.AddComponentParameter(32, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Refresh));
            builder.AddComponentParameter(33, "ThemeColor", "secondary");
            builder.AddComponentParameter(34, "Title", (string)_loc["REFRESH_REPORT_DATA"]);
            builder.AddAttribute(35, "ChildContent", (RenderFragment)(refreshContent =>
            {
                refreshContent.AddContent(36, (string)_loc["REFRESH"]);
            }));
            builder.CloseComponent();

            builder.CloseElement();
        }

        // The viewer is rendered only once OnInitializedAsync has set the service URL and a report
        // name is given; -1 is the "no value" marker, so a parent that leaves ReportParameterValue
        // at -1 must supply MultipleParameters for the viewer to show.
        if ((ReportParameterValue > -1 || _multipleParameters.Count > 0) && !string.IsNullOrEmpty(_reportsUrl) && !string.IsNullOrEmpty(ReportName))
        {
            builder.OpenComponent<ReportViewer>(37);
            // If no token could be obtained, GetAuthToken returns an empty string and the viewer
            // gets that.
            builder.AddComponentParameter(38, "AuthenticationToken", _authToken);
            builder.AddComponentParameter(39, "ViewerId", "rv1");
            builder.AddComponentParameter(40, "ViewMode", ViewMode.PrintPreview);
            builder.AddComponentParameter(41, "ServiceUrl", _reportsUrl);
            builder.AddComponentParameter(42, "ParametersAreaVisible", _showParameters);
            builder.AddComponentParameter(43, "Parameters", new ParametersOptions
            {
                Editors = new EditorsOptions { SingleSelect = EditorType.ComboBox }
            });
            builder.AddComponentParameter(44, "ScaleMode", ScaleMode.Specific);
            builder.AddComponentParameter(45, "Scale", 1.0);
            builder.AddComponentParameter(46, "ClientEvents", new ClientEventsOptions
            {
                ExportBegin = "trvEventHandlers.exportBegin",
                ExportEnd = "trvEventHandlers.exportEnd"
            });
            // The report uses _reportName, which OnParametersSet copies from ReportName only when
            // it is non-empty, so an empty ReportName later on does not clear it.
            builder.AddComponentParameter(47, "ReportSource", new ReportSourceOptions
            {
                Report = _reportName,
                Parameters = _multipleParameters
            });
            builder.AddComponentReferenceCapture(48, viewer => reportViewer1 = (ReportViewer)viewer);
            builder.CloseComponent();
        }

        // The style block is emitted on every render so the viewer with id rv1 fills the width and
        // stays 14rem shorter than the viewport, and the viewer's own menus stay hidden.
        builder.AddMarkupContent(49, "<style>\n    #rv1 {\n        width: 100%;\n        height: calc(100vh - 14rem);\n        padding-right: 5px;\n        border-bottom: 1px solid black;\n    }\n\n    .trv-menu-large {\n        display: none;\n    }\n\n    .trv-menu-small {\n        display: none;\n    }\n</style>");
    }

    protected override async Task OnInitializedAsync()
    {
        // The token is fetched first so it is in place before the viewer can render.
        var authToken =  await GetAuthToken();
        this._authToken = authToken;
       
         var httpClient = _httpClientFactory.CreateClient(ApiServiceName);
         // The path is joined as text onto the absolute base address, so the client's BaseAddress
         // must end with a slash for "api/reports" to follow it as a path segment.
         string baseUrl = httpClient.BaseAddress.AbsoluteUri + "api/reports";
         
         var jsIncludeScripFromUrlToLoad = $"{baseUrl}/resources/js/telerikReportViewer?v=24.09";
         // The viewer script is loaded from the same reports service through the browser's dynamic
         // import, before the viewer component can render.
         await _jsRuntime.InvokeVoidAsync("import",jsIncludeScripFromUrlToLoad);

        await AddOptionalAuthHeaders();
        // _reportsUrl is assigned only after the script import and AddOptionalAuthHeaders finish.
        // The render condition checks it, so the viewer never starts before its headers are
        // configured.
        this._reportsUrl = baseUrl;
        this._showParameters = ShowParameters;
        var uri = this.navigationManager.BaseUri;
         if (RoutingAuthRef != null)
         {
             Console.WriteLine(RoutingAuthRef.GetFirstValidRoute("/reportingtools/reportdesigner",MenuType.Main));
             // The designer URL is only resolved when the designer route is the first valid
             // main-menu route returned for it, which the code takes to mean the user may open it.
             if (RoutingAuthRef.GetFirstValidRoute("/reportingtools/reportdesigner", MenuType.Main) == "/reportingtools/reportdesigner")
             {
                 if (uri.Contains("localhost"))
                 {
                     reportDesignerUrl = "https://localhost:7179/";
                 }
                 else
                 {
                     // When the browser is not on localhost, the designer address comes from the
                     // session setting "ReportUrlKey", and an empty result falls back to "unset".
                     var results = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "ReportUrlKey");
                     reportDesignerUrl = results;
                     if(reportDesignerUrl == "")
                     {
                         reportDesignerUrl = "unset";
                     }
                 }
             }
         
         }
     }
    
    
    // Inject Navigation Manager
    [Inject]
    private NavigationManager navigationManager { get; set; }

    [Inject] private IAccessTokenProvider TokenProvider { get; set; }
    [Inject] private IJSRuntime _jsRuntime { get; set; }
    [Inject] IHttpClientFactory _httpClientFactory { get; set; }
    
    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// Each incoming value is copied only when it is set, so the private fields keep their last set
    /// values when a parent later passes empty or -1.
    /// </summary>
    protected override void OnParametersSet()
    {
        var reRenderRequired = false;
        if (!string.IsNullOrEmpty(ReportName))
        {
            _reportName = ReportName;
            reRenderRequired = true;
        }

        if (ReportParameterValue > -1)
        {
            _reportParameterValue = ReportParameterValue;
            reRenderRequired = true;
        }
        
        if (!string.IsNullOrEmpty(ReportParameterName))
        {
            _reportParameterName = ReportParameterName;
            reRenderRequired = true;
        }

        // A non-empty MultipleParameters dictionary is used as is; null or empty leaves the
        // previous dictionary in place.
        if (MultipleParameters != null)
        {
            if (MultipleParameters.Any())
            {
                _multipleParameters = MultipleParameters;
                reRenderRequired = true;
            }
        }

        // A single name/value pair replaces the multiple parameters,
        // since most reports take just one value
        if (!string.IsNullOrEmpty(_reportParameterName) && _reportParameterValue > -1)
        {
            // For example, ReportParameterName "Id" with value 5 gives {"Id": 5} and discards
            // MultipleParameters. Because the private copies persist, once both have been set
            // every later call rebuilds this pair.
            _multipleParameters = new Dictionary<string, object>
            {
                { _reportParameterName, _reportParameterValue }
            };
            reRenderRequired = true;
        }

        
        // StateHasChanged is called only if at least one input was set during this call.
        if (reRenderRequired)
        {
            StateHasChanged();
        }
    }

    private async Task<string> GetAuthToken()
    {
        var loginToAPI = TokenProvider;
 
        var tokenResult = await loginToAPI.RequestAccessToken(
            new AccessTokenRequestOptions
            {
                Scopes = new[] { "https://b2c-tenant.example/API_APP_ID_PLACEHOLDER/API.Access" },
            });

        AccessToken accessToken;
        // If the provider cannot give a token, for instance because a redirect is needed, the
        // method falls back to the empty string below.
        if (tokenResult.TryGetToken(out accessToken))
        {
            return accessToken.Value;
        }

        return string.Empty;
    }

    //public function to execute print command from parent component
    public async void Print()
    {
        // The guard makes these commands do nothing before the viewer has rendered, or when it is
        // not rendered at all.
        if (reportViewer1 == null) return;
        await reportViewer1.Commands.Print.ExecuteAsync();
    }

    //public function to execute export command from parent component
    public async void ExportCsv()
    {
        if (reportViewer1 == null) return;
        await reportViewer1.Commands.Export.ExecuteAsync("CSV");
    }

    //public function to execute export command from parent component
    public async void ExportPdf()
    {
        if (reportViewer1 == null) return;
        await reportViewer1.Commands.Export.ExecuteAsync("PDF");
    }

    //public function to execute refresh command from parent component
    public async void Refresh()
    {
        if (reportViewer1 == null) return;
        await reportViewer1.Commands.Refresh.ExecuteAsync();
    }

    //IAsyncDisposable Interface implementation
    public async ValueTask DisposeAsync()
    {
        //dispose javascript resources and release references when component is removed from UI
        if (reportViewer1 == null)
        {
            return;
        }
        // The report source is cleared before the viewer is disposed, while its JavaScript side
        // can still be reached.
        await reportViewer1.ClearReportSourceAsync();
        reportViewer1.Dispose();
    }

    private async Task HandleLaunchClick()
    {
        // Opens a new browser tab at the designer URL plus the report name without ".trdp", so
        // "Sales.trdp" gives the designer URL followed by "Sales".
        await _jsRuntime.InvokeVoidAsync("open", reportDesignerUrl+ this._reportName.Replace(".trdp",""), "_blank");
    }
    
    public async Task HandleStateChanged()
    {
        // Re-runs the report on the service first and then asks for a re-render of this component.
        await reportViewer1.Commands.Refresh.ExecuteAsync();
        StateHasChanged();
    }
    
    private async Task AddOptionalAuthHeaders()
    {
        // The two checks below are independent, so they are not mutually exclusive: "LOCAL" takes
        // only the first branch, and a policy ending in "_SAML" takes only the second.
        var authPolicy = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "AuthPolicy");
        
        // Localhost
        if(authPolicy  == "LOCAL")
        {
            // In local mode the header value and header name both come from session settings, and
            // the JavaScript helper receives them in the order name, value.
            var token = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "x-user-token-value");
            var headerName =  await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", "x-user-token-name");
            await _jsRuntime.InvokeVoidAsync("setupOptionalCustomTelerikReportHeaders" , headerName, token);
        }
        
    
        // Deployed with SAML
        var isEndWithSAML =  authPolicy.EndsWith("_SAML");
        if (isEndWithSAML)
        {
            // Evaluating sessionStorage and then Object.keys gives the list of stored key names
            // without reading any values.
            var sessionStorage = await _jsRuntime.InvokeAsync<object>("eval", "sessionStorage");
            var sessionStorageKeys = await _jsRuntime.InvokeAsync<string[]>("Object.keys", sessionStorage);
            if(sessionStorageKeys != null) { 
                
                // The first key ending with the tenant suffix holds the account entry, and the
                // first key containing "accesstoken" holds the token entry; both must be found.
                var key =sessionStorageKeys.FirstOrDefault(x => x.EndsWith("-b2c-tenant.example-"));
                var accessToken = sessionStorageKeys.FirstOrDefault(x => x.Contains("-b2c-tenant.example-accesstoken-"));
                
                if (key != null && accessToken != null)
                {
                            
                    var vlaueStr = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", key);
                    // Both stored values are parsed as JSON. GetProperty below throws if
                    // "username" or "secret" is missing.
                    var userTokenValue = JsonSerializer.Deserialize<JsonElement>(vlaueStr);
                    
                    var tokenStr = await _jsRuntime.InvokeAsync<string>("getUserSessionSetting", accessToken);
                    var token = JsonSerializer.Deserialize<JsonElement>(tokenStr);
                    
                    // The account's username and the token's secret are passed as header name and
                    // value, the same helper and argument order as the local branch.
                    await _jsRuntime.InvokeVoidAsync("setupOptionalCustomTelerikReportHeaders" , userTokenValue.GetProperty("username").GetString(), token.GetProperty("secret").GetString());

                }
            }
        }
    }
    
}
