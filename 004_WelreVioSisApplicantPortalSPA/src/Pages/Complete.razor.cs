/*
 * Shows the "Application Submitted" card at /complete and clears the applicant's session as soon
 * as the page initializes. A single Sign In button sends the user to /sign-in so they can come
 * back later and check on their status. LoginState comes from a cascading parameter. The new
 * LoginState() default is what stands only when no ancestor cascades a value, and in that case
 * ClearSession runs on that local instance.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Telerik.Blazor;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.ApplicantPortal.SPA.Services;
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.ApplicantPortal.SPA.Models;
using Microsoft.JSInterop;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/complete")]
    public class Complete : ComponentBase
    {
        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();

        [Inject]
        private NavigationManager _navigationManager { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "k-card-deck signup-block");
            builder.OpenComponent<TelerikCard>(2);
            builder.AddComponentParameter(3, "Class", "signup-card");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(5);
                card.AddComponentParameter(6, "Class", "signup-header");
                card.AddAttribute(7, "ChildContent", (RenderFragment)(header =>
                    header.AddContent(8, "Application Submitted")));
                card.CloseComponent();
                card.AddMarkupContent(9, "\n        ");
                card.OpenComponent<CardBody>(10);
                card.AddAttribute(11, "ChildContent", (RenderFragment)(body =>
                {
                    // AddMarkupContent inserts this string as raw HTML, so the entity and inner
                    // divs are parsed by the browser rather than shown as text.
                    body.AddMarkupContent(12, "<div style=\"text-align: left;\"><div>Thank you for submitting your application.  We'll review your application and contact you shortly!</div>            \n                <div>&nbsp; </div>\n                <div>You may return to this site and sign in again if you want to check on the status of your application.</div></div>\n            ");
                    body.OpenElement(13, "div");
                    body.AddAttribute(14, "style", "text-align: center;");
                    body.OpenComponent<TelerikButton>(15);
                    // Creating the callback with this as receiver makes Blazor re-render this
                    // component after the handler runs.
                    body.AddComponentParameter(16, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleSignInButtonClick));
                    body.AddComponentParameter(17, "class", "btn btn-link");
                    body.AddAttribute(18, "ChildContent", (RenderFragment)(button =>
                        button.AddContent(19, "Sign In")));
                    body.CloseComponent();
                    body.CloseElement();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            // ClearSession is awaited on every initialization of the page, including a browser
            // refresh of /complete, and it completes before the base initialization.
            await LoginState.ClearSession();
            await base.OnInitializedAsync();
        }

        private void HandleSignInButtonClick()
        {
            // Passing false for forceLoad keeps the navigation inside the running SPA, so the app
            // is not reloaded from the server.
            _navigationManager.NavigateTo("/sign-in", false);
        }
    }
}
