// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class SplitterPane : ComponentBase
{
    /// <summary>
    /// Panes never resize here, unlike Telerik's.
    /// </summary>
    [Parameter] public string Size { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-pane");
        builder.AddAttribute(2, "style", Size != null ? $"flex: 0 0 {Size};" : "flex: 1 1 0;");
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}
