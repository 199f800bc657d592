/*
 * Renders the page at /logindisabled: a localized heading saying student portal login is disabled,
 * then a card whose header shows the localized holds label and whose body hosts the Holds
 * component. The markup is built by hand in BuildRenderTree, and nested RenderFragment lambdas
 * fill the card's header and body.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using System.Net.Http;
using Telerik.Blazor.Components;
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Web.Shared.Student.Tiles;

namespace WelreVio.Sis.StudentPortal.SPA.Pages;

[Route("/logindisabled")]
public class LoginDisabled : ComponentBase {
    [Inject] private NavigationManager _navigationManager { get; set; }
    [Inject] private IHttpClientFactory _httpClientFactory { get; set; }
    [Inject] private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    /// <summary>
    /// Sequence numbers stay fixed and ascending so Blazor's diff can match frames between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder) {
        builder.OpenElement(0, "h5");
        builder.AddContent(1, _loc["STUDENT_PORTAL_LOGIN_IS_DISABLED"].Value);
        builder.CloseElement();
        builder.AddMarkupContent(2, "\r\n");

        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "pb-2");
        builder.OpenComponent<TelerikCard>(5);
        // The card renders this fragment inside its own markup, so the header and body are written
        // through the lambda's builder.
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(card => {
            card.OpenComponent<CardHeader>(7);
            card.AddComponentParameter(8, "Class", "index-card-header");
            card.AddAttribute(9, "ChildContent", (RenderFragment)(header => {
                header.AddContent(10, _loc["HOLDS"].Value);
            }));
            card.CloseComponent();
            card.AddMarkupContent(11, "\r\n          ");

            card.OpenComponent<CardBody>(12);
            card.AddComponentParameter(13, "Class", "index-card-body");
            card.AddAttribute(14, "ChildContent", (RenderFragment)(body => {
                // Holds is opened with no parameters.
                body.OpenComponent<Holds>(15);
                body.CloseComponent();
            }));
            card.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }
}
