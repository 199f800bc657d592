/*
 * Hosts a Braintree drop-in payment form. On the first render it registers itself with the page
 * scripts, passes them the token and session id, and then builds the drop-in. The script later
 * calls SetNonce, which stores the nonce and device data and PUTs them to the StudentAccountsAPI
 * client. OnFinish is raised only when that request succeeds.
 */
using System.ComponentModel;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace WelreVio.Web.Shared.SystemConfiguration.Payments;

public partial class BraintreeComponent
{
    [Parameter] public string Token { get; set; }
    [Parameter] public Guid SessionIdentifier { get; set; }
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
	[Inject] private IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] private IJSRuntime jsRuntime { get; set; }
    [Parameter] public EventCallback OnFinish { get; set; }
    public SubmitBraintree submitBraintreeObj { get; set; } = new();
    private bool _loading { get; set; } = false;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // setHelper, setToken and setSession all run before createDropin, so the script
            // already holds the callback target, token and session when the drop-in is built.
            var objRef = DotNetObjectReference.Create(this);
            await jsRuntime.InvokeVoidAsync("setHelper", objRef);
            await jsRuntime.InvokeVoidAsync("setToken", Token);
            await jsRuntime.InvokeVoidAsync("setSession", SessionIdentifier.ToString());
            await jsRuntime.InvokeVoidAsync("createDropin");
        }
    }

    [JSInvokable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public async Task SetNonce(string nonce, string deviceData, string sessionId)
    {
        _loading = true;
        submitBraintreeObj.Nonce = nonce;
        submitBraintreeObj.DeviceData = deviceData;
        // This re-render shows the loading state before the request is awaited.
        StateHasChanged();

        var _http = _httpClientFactory.CreateClient("StudentAccountsAPI");
        try
        {
            var submitResponse = await _http.PutAsJsonAsync("Transactions/Braintree/" + SessionIdentifier.ToString() + "/PaymentMethod", submitBraintreeObj);
            if (submitResponse.IsSuccessStatusCode)
                await OnFinish.InvokeAsync();
        }
        finally
        {
            // The finally block clears loading and re-renders even if the PUT throws. A
            // non-success status skips OnFinish and raises no error.
            _loading = false;
            StateHasChanged();
        }
    }

    private async Task OnSubmit()
    {
        var nonce = await jsRuntime.InvokeAsync<string>("getBraintreeNonce");
    }

    public class SubmitBraintree
    {
        public string Nonce { get; set; }
        public string DeviceData { get; set; }
    }
}
