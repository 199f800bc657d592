/*
 * Connects the Moneris checkout page script to this component. On the first render it registers
 * itself and passes the token and environment to the script. The script then calls back either
 * CompletePayment, which checks the token through ITransactionsService and raises OnFinish when
 * the check passes, or CancelPayment, which raises OnCancel.
 */
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Web.Shared.Framework;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;

namespace WelreVio.Web.Shared.SystemConfiguration.Payments;

public partial class MonerisComponent
{
    [Parameter] public string Token { get; set; }
    [Parameter] public string Environment { get; set; }
    [Inject] private ITransactionsService _transactionsService { get; set; }
	[Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }
	[Inject] private IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] private IJSRuntime jsRuntime { get; set; }
    [CascadingParameter] public NotificationComponent notifier { get; set; }
    [Parameter] public EventCallback OnFinish { get; set; }
    [Parameter] public EventCallback OnCancel { get; set; }
    private bool _loading { get; set; } = false;

    /// <summary>
    /// Returns the test gateway script only when Environment is exactly "qa", compared
    /// case-sensitively. Any other value, including null, gives the production script.
    /// </summary>
    private string MonerisGatewayUrl
    {
        get
        {
            if (Environment == "qa")
            {
                return "https://gatewayt.moneris.com/chktv2/js/chkt_v2.00.js";
            }
            return "https://gateway.moneris.com/chktv2/js/chkt_v2.00.js";
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // The reference is registered first so the script can call CompletePayment and
            // CancelPayment on this instance.
            var objRef = DotNetObjectReference.Create(this);
            await jsRuntime.InvokeVoidAsync("setHelper", objRef);
            await jsRuntime.InvokeVoidAsync("setToken", Token);
            await jsRuntime.InvokeVoidAsync("setEnvironment", Environment);
	        _loading = false;
        }
    }

    [JSInvokable]
    public async Task CompletePayment()
    {
        _loading = true;
        // The check uses the same Token passed to the checkout. A false result skips OnFinish and
        // only clears loading.
        var result = await _transactionsService.ValidateMonerisPayment(Token);
        if(result)
            await OnFinish.InvokeAsync();

        _loading = false;
		// A re-render is requested explicitly because this runs from a script callback, not a UI
		// event.
		StateHasChanged();
    }
    
    [JSInvokable]
    public async Task CancelPayment()
    {
        _loading = true;
        // OnCancel is awaited before loading resets, so the parent's handler completes first.
        await OnCancel.InvokeAsync();
        _loading = false;
		StateHasChanged();
    }
}
