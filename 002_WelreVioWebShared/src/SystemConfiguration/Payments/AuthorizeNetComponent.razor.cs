/*
 * After every render, not only the first, this passes Token and the two element selectors "#token"
 * and "#send_token" to the page script sendAuthorizenetToken.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace WelreVio.Web.Shared.SystemConfiguration.Payments;

public partial class AuthorizeNetComponent
{
    [Inject] IJSRuntime jsRuntime { get; set; }

    [Parameter] public string URL { get; set; }
    [Parameter] public string Token { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        await jsRuntime.InvokeVoidAsync("sendAuthorizenetToken", Token, "#token", "#send_token");
    }
}
