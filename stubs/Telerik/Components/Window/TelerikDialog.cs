// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikDialog : ComponentBase
{
    [Parameter] public string Width { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public bool Visible { get; set; }
    [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
    [Parameter] public Expression<Func<bool>> VisibleExpression { get; set; }
    [Parameter] public RenderFragment DialogContent { get; set; }
    [Parameter] public RenderFragment DialogButtons { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!Visible) return;
        // The overlay and dialog render in place in the stub, whereas the real Dialog renders as a
        // child of TelerikRootComponent, so CSS from surrounding elements can reach it here but
        // not there.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-overlay");
        builder.CloseElement();
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "k-window k-dialog");
        builder.AddAttribute(4, "role", "dialog");
        if (Width != null) builder.AddAttribute(5, "style", $"width: {Width}");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "k-window-titlebar");
        builder.OpenElement(8, "span");
        builder.AddAttribute(9, "class", "k-window-title");
        builder.AddContent(10, Title);
        builder.CloseElement();
        builder.OpenElement(11, "button");
        builder.AddAttribute(12, "type", "button");
        builder.AddAttribute(13, "class", "k-button k-window-action");
        builder.AddAttribute(14, "onclick", EventCallback.Factory.Create(this, () => VisibleChanged.InvokeAsync(false)));
        builder.AddContent(15, "\u2715");
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "k-window-content");
        builder.AddContent(18, DialogContent);
        builder.CloseElement();
        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "k-dialog-actions");
        builder.AddContent(21, DialogButtons);
        builder.CloseElement();
        builder.CloseElement();
    }
}
