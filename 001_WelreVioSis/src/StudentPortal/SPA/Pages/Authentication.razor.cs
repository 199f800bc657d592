/*
 * Routes every /authentication/{action} URL to the WebAssembly RemoteAuthenticatorView, which
 * carries out the sign-in or sign-out step named by the action. After sign-out it adds a link that
 * starts a fresh interactive login. A failed login sends the user back to the app root with a full
 * reload.
 */
using WelreVio.Sis.WebApp.Shared;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;

[Route("/authentication/{action}")]
public class Authentication : ComponentBase
{
    [Parameter] public string? Action { get; set; }

    [Inject] NavigationManager Navigation { get; set; }

    [Inject] IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<RemoteAuthenticatorView>(0);
        builder.AddComponentParameter(1, "Action", Action);
        builder.CloseComponent();

        // Compared case-insensitively, so "Logged-Out" also shows the link.
        if (Action.ToLower() == "logged-out")
        {
            builder.OpenElement(2, "p");
            builder.OpenElement(3, "h5");
            builder.OpenElement(4, "a");
            builder.AddAttribute(5, "href", "");
            builder.AddAttribute(6, "style", "cursor: pointer;");
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleNewLoginClick));
            builder.AddContent(8, _loc["LOGIN_AGAIN"].Value);
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    private void HandleNewLoginClick()
    {
        var o = new InteractiveRequestOptions()
        {
            Interaction = InteractionType.SignIn,
            ReturnUrl = "/",
        };
        // OIDC prompt=login asks the identity provider to demand credentials again rather than
        // silently reusing its session.
        o.TryAddAdditionalParameter("prompt", "login");

        // When the current URI contains this host fragment, a login hint pre-fills the account
        // name on the provider's page.
        if (Navigation.Uri.ToLower().Contains("northvale"))
        {
            o.TryAddAdditionalParameter("loginHint", "user@northvale.example");
        }

        Navigation.NavigateToLogin("authentication/login", o);

    }

    protected override void OnParametersSet()
    {
        base.OnParametersSet();

        // Exact, case-sensitive match; replace keeps the failed callback out of history, and
        // forceLoad restarts the app.
        if (Action == "login-failed")
        {
            Navigation.NavigateTo("/", forceLoad: true, replace: true);
        }
    }
}
