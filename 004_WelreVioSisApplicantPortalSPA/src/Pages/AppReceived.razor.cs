/*
 * Renders a fixed confirmation card at /thankyou that tells a newly registered applicant to look
 * for an email on how to continue. It has no state, parameters or handlers, so every render
 * produces the same markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.ApplicantPortal.SPA.Pages
{
    [Route("/thankyou")]
    public class AppReceived : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each Open call is matched by a Close at the same nesting level: the card component
            // opened at 2 closes before the outer div opened at 0. The nested RenderFragment
            // lambdas carry on the same sequence numbering.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "k-card-deck signup-block");
            builder.OpenComponent<TelerikCard>(2);
            builder.AddComponentParameter(3, "Class", "signup-card");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<CardHeader>(5);
                card.AddComponentParameter(6, "Class", "signup-header");
                card.AddAttribute(7, "ChildContent", (RenderFragment)(header =>
                    header.AddContent(8, "Continue your Application")));
                card.CloseComponent();
                card.AddMarkupContent(9, "\n        ");
                card.OpenComponent<CardBody>(10);
                card.AddAttribute(11, "ChildContent", (RenderFragment)(body =>
                    body.AddMarkupContent(12, "<div>Thank you for registering.  Look for an email with instructions on how to continue your application!</div>")));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}
