/*
 * Shows a log-out button to authenticated users and a log-in link to everyone else, choosing
 * between them through AuthorizeView. Clicking the button records sign-out state with
 * SignOutSessionStateManager and then navigates to the logout route.
 */
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Microsoft.AspNetCore.Components;

namespace WelreVio.Sis.StudentPortal.SPA.Shared;

public class LoginDisplay : ComponentBase
{
    [Inject] private SignOutSessionStateManager SignOutManager { get; set; }
    [Inject] private NavigationManager Navigation { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AuthorizeView>(0);
        builder.AddAttribute(1, "Authorized", (RenderFragment<AuthenticationState>)(context => content =>
        {
            content.OpenElement(2, "button");
            content.AddAttribute(3, "class", "nav-link btn btn-link");
            // EventCallback.Factory.Create with this as receiver makes the component re-render
            // after the async handler finishes.
            content.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, BeginSignOut));
            content.AddContent(5, "Log out");
            content.CloseElement();
        }));
        builder.AddAttribute(6, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => content =>
        {
            content.AddMarkupContent(7, "<a href=\"authentication/login\">Log in</a>");
        }));
        builder.CloseComponent();
    }

    private async Task BeginSignOut(MouseEventArgs args)
    {
        // Awaited before navigating, so the sign-out state is already stored when the logout page
        // reads it.
        await SignOutManager.SetSignOutState();
        Navigation.NavigateTo("authentication/logout");
    }
}
