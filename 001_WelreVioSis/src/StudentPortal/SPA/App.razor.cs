/*
 * Sets up the app's root routing with awareness of sign-in state. A CascadingAuthenticationState
 * wraps a Router, so every routed page and the NotAuthorized template can read the current
 * AuthenticationState. The Router matches the URL against routable components in the assembly that
 * contains Program. It renders the match through AuthorizeRouteView, with MainLayout as the
 * default layout. Users denied a route are handled according to whether they are signed in, and
 * unmatched addresses get a message inside the same layout.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
namespace WelreVio.Sis.StudentPortal.SPA
{
    public class App : ComponentBase
    {
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
    // The integer passed to each builder call is a sequence number that Blazor uses to diff render
    // trees. Each one must stay unique and fixed within this method, or updates may patch the
    // wrong frame.
    __builder.OpenComponent<global::Microsoft.AspNetCore.Components.Authorization.CascadingAuthenticationState>(0);
    __builder.AddAttribute(1, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
        __builder2.OpenComponent<global::Microsoft.AspNetCore.Components.Routing.Router>(2);
        __builder2.AddComponentParameter(3, "AppAssembly", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Reflection.Assembly>(typeof(Program).Assembly));
        __builder2.AddComponentParameter(4, "PreferExactMatches", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        __builder2.AddAttribute(5, "Found", (global::Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.RouteData>)((routeData) => (__builder3) => {
            __builder3.OpenComponent<global::Microsoft.AspNetCore.Components.Authorization.AuthorizeRouteView>(6);
            __builder3.AddComponentParameter(7, "RouteData", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.RouteData>(routeData));
            __builder3.AddComponentParameter(8, "DefaultLayout", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Type>(typeof(global::WelreVio.Sis.StudentPortal.SPA.Shared.MainLayout)));
            __builder3.AddAttribute(9, "NotAuthorized", (global::Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Authorization.AuthenticationState>)((context) => (__builder4) => {
                // An anonymous user gets the RedirectToLogin component. A signed-in user who still
                // fails the route's authorization check sees a plain denial message instead.
                if (!context.User.Identity.IsAuthenticated)
                {
                    __builder4.OpenComponent<global::WelreVio.Sis.StudentPortal.SPA.Shared.RedirectToLogin>(10);
                    __builder4.CloseComponent();
                }
                else
                {
                    __builder4.AddMarkupContent(11, "<p>You are not authorized to access this resource.</p>");
                }
            }));
            __builder3.CloseComponent();
        }));
        // Rendered when no component route matches the address. LayoutView wraps the message in
        // MainLayout, so unmatched addresses keep the same surrounding layout as routed pages.
        __builder2.AddAttribute(12, "NotFound", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
            __builder3.OpenComponent<global::Microsoft.AspNetCore.Components.LayoutView>(13);
            __builder3.AddComponentParameter(14, "Layout", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Type>(typeof(global::WelreVio.Sis.StudentPortal.SPA.Shared.MainLayout)));
            __builder3.AddAttribute(15, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.AddMarkupContent(16, "<p>Sorry, there\'s nothing at this address.</p>");
            }));
            __builder3.CloseComponent();
        }));
        __builder2.CloseComponent();
    }));
    __builder.CloseComponent();
        }
    }
}
