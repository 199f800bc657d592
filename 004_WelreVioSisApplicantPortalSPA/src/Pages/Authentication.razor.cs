/*
 * Hosts the RemoteAuthenticatorView for every /authentication/{action} route and passes the route
 * segment through as its Action. When the action is login-failed, it reloads the home page
 * instead.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages;

[Route("/authentication/{action}")]
public class Authentication : ComponentBase
{
    [Parameter]
    public string Action { get; set; } = default!;

    [Inject]
    private NavigationManager Navigation { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<RemoteAuthenticatorView>(0);
        builder.AddComponentParameter(1, "Action", Action);
        builder.CloseComponent();
    }

    protected override void OnParametersSet()
    {
        base.OnParametersSet();
        // forceLoad restarts the app from the server, and replace drops the failed URL from
        // history so Back does not return to it.
        if (Action == "login-failed")
        {
            // Handle the authentication failure
            Navigation.NavigateTo("/", forceLoad: true, replace:true );
        }
    }    

}
