/*
 * Serves /leads/complete as a fixed confirmation card with a localized heading and thank-you text,
 * and on initialization awaits LoginState.ClearSession before running the base initialization. The
 * markup does not depend on any state, so the cascaded login state is the only thing the page acts
 * on.
 */
using WelreVio.Sis.ApplicantPortal.SPA.Shared;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/leads/complete")]
    public partial class LeadComplete_ : ComponentBase
    {
        /// <summary>
        /// Falls back to a fresh LoginState when no ancestor cascades one, so ClearSession in
        /// OnInitializedAsync then acts on that local instance instead of a shared one.
        /// </summary>
        [CascadingParameter]
        public LoginState LoginState { get; set; } = new LoginState();

        [Inject]
        private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

        [Inject]
        private NavigationManager _navigationManager { get; set; }

        /// <summary>
        /// Sequence numbers 0 to 15 are tied to source positions so the renderer can diff frames
        /// between renders; they must stay constant and unique when markup is added or moved.
        /// </summary>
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
                {
                    header.AddContent(8, _loc["INFORMATION_SUBMITTED"]);
                }));
                card.CloseComponent();
                card.AddMarkupContent(9, "\n        ");
                card.OpenComponent<CardBody>(10);
                card.AddAttribute(11, "ChildContent", (RenderFragment)(body =>
                {
                    body.OpenElement(12, "div");
                    body.AddAttribute(13, "style", "text-align: left;");
                    body.OpenElement(14, "div");
                    body.AddContent(15, _loc["THANK_YOU_FOR_SUBMITTING_YOUR_INFORMATION_WE_LL_REVIEW_YOUR_INFORMATION_AND_CONTACT_YOU_SHORTLY"]);
                    body.CloseElement();
                    body.CloseElement();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// ClearSession is awaited before the base call, so initialization completes only after the
        /// session has been cleared, and an exception from it fails the page's initialization.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await LoginState.ClearSession();

            await base.OnInitializedAsync();
        }
    }
}
