// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikSplitter : ComponentBase
{
    [Parameter] public SplitterOrientation Orientation { get; set; }
    [Parameter] public RenderFragment SplitterPanes { get; set; }

    /// <summary>
    /// No split bars render between the panes here, so panes cannot be resized or collapsed by
    /// dragging as in Telerik's splitter.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-splitter k-splitter-flex k-splitter-{Orientation.ToString().ToLowerInvariant()}");
        builder.AddContent(2, SplitterPanes);
        builder.CloseElement();
    }
}
