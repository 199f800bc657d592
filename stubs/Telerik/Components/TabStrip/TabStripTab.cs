// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TabStripTab : ComponentBase, IDisposable
{
    [CascadingParameter] private TelerikTabStrip TabStrip { get; set; }

    [Parameter] public string Title { get; set; }
    [Parameter] public RenderFragment HeaderTemplate { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public RenderFragment Content { get; set; }

    protected override void OnInitialized() => TabStrip?.Add(this);

    protected override void OnParametersSet() => TabStrip?.Rendered(this);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (TabStrip != null && !TabStrip.IsActive(this)) return;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-tabstrip-content k-active");
        builder.AddContent(2, Content);
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }

    public void Dispose() => TabStrip?.Remove(this);
}
