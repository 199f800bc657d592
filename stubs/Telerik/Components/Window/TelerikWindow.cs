// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikWindow : ComponentBase
{
    private bool? _lastVisible;
    private bool _shown;

    [Parameter] public bool Visible { get; set; }
    [Parameter] public bool Modal { get; set; }
    [Parameter] public bool Centered { get; set; }
    [Parameter] public bool CloseOnOverlayClick { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public RenderFragment WindowTitle { get; set; }
    [Parameter] public RenderFragment WindowContent { get; set; }
    [Parameter] public RenderFragment WindowActions { get; set; }

    protected override void OnParametersSet()
    {
        if (_lastVisible != Visible) _shown = Visible;
        _lastVisible = Visible;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!_shown) return;
        if (Modal)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "k-overlay");
            // An overlay click clears only the local flag and raises no VisibleChanged, unlike the
            // real Window; the parent's Visible stays true, so the window reopens only after
            // Visible goes false and then true again.
            if (CloseOnOverlayClick) builder.AddAttribute(2, "onclick", EventCallback.Factory.Create(this, () => _shown = false));
            builder.CloseElement();
        }
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", $"k-window {Class}");
        builder.AddAttribute(5, "role", "dialog");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "k-window-titlebar");
        builder.OpenElement(8, "span");
        builder.AddAttribute(9, "class", "k-window-title");
        builder.AddContent(10, WindowTitle);
        builder.CloseElement();
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "k-window-actions");
        builder.AddContent(13, WindowActions);
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(14, "div");
        builder.AddAttribute(15, "class", "k-window-content");
        builder.AddContent(16, WindowContent);
        builder.CloseElement();
        builder.CloseElement();
    }
}
