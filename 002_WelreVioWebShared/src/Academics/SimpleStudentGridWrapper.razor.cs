/*
 * Serves the /main/studentlist page by building its render tree in code rather than markup. An
 * AuthorizeView chooses the content: signed-in users get a SimpleStudentGrid with fixed settings
 * inside a Telerik card body, and everyone else gets a one-line login prompt.
 */
using System.Net.Http.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.WebAssembly.Authentication;
using Telerik.Blazor.Components;
using Telerik.DataSource.Extensions;
using Telerik.Blazor;
using WelreVio.Sis.WebApp.Shared;
using Microsoft.Extensions.Localization;
using System.Linq.Expressions;

namespace WelreVio.Web.Shared.Academics;

[Route("/main/studentlist")]
public class SimpleStudentGridWrapper : ComponentBase
{
    [Inject]
    private IStringLocalizer<SharedResourceStrings> _loc { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are literal and unique within this method so the renderer can match
        // frames between renders; new frames need fresh numbers, not shifted ones.
        builder.OpenComponent<AuthorizeView>(0);
        builder.AddAttribute(1, "Authorized", (RenderFragment<AuthenticationState>)(context => authorizedBuilder =>
        {
            authorizedBuilder.OpenComponent<TelerikCard>(2);
            authorizedBuilder.AddAttribute(3, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<CardBody>(4);
                cardBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(bodyBuilder =>
                {
                    bodyBuilder.OpenElement(6, "div");
                    // The grid area is the viewport width minus 20rem; a 1600px viewport with 16px
                    // rem gives 1600 − 320 = 1280px.
                    bodyBuilder.AddAttribute(7, "style", "width: calc(100vw - 20rem);");
                    bodyBuilder.OpenComponent<SimpleStudentGrid>(8);
                    bodyBuilder.AddComponentParameter(9, "SaveViewId", "StudentMasterListGridSettings");
                    bodyBuilder.AddComponentParameter(10, "HasAddNewProspect", true);
                    bodyBuilder.AddComponentParameter(11, "Area", "Academics");
                    bodyBuilder.AddComponentParameter(12, "Origin", "StudentsList");
                    // Closes must mirror the opens in reverse order, grid component before its
                    // div, or the builder's frame nesting breaks.
                    bodyBuilder.CloseComponent();
                    bodyBuilder.CloseElement();
                }));
                cardBuilder.CloseComponent();
            }));
            authorizedBuilder.CloseComponent();
        }));
        builder.AddAttribute(13, "NotAuthorized", (RenderFragment<AuthenticationState>)(context => notAuthorizedBuilder =>
        {
            // Static markup, emitted as-is without encoding or localization.
            notAuthorizedBuilder.AddMarkupContent(14, "<span>please login first</span>");
        }));
        builder.CloseComponent();
    }
}
