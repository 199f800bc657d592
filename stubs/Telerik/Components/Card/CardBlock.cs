// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

/// <summary>A part of a card: its content in a div of the part's class.</summary>
public abstract class CardBlock : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected abstract string CssClass { get; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", CssClass);
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}
