// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

/// <summary>
/// The overlay always holds the built-in loader and Text, while Telerik's container also takes a
/// Template for custom content.
/// </summary>
public class TelerikLoaderContainer : ComponentBase
{
    [Parameter] public bool Visible { get; set; } = true;
    [Parameter] public string Text { get; set; }
    [Parameter] public string Size { get; set; }
    [Parameter] public string ThemeColor { get; set; }
    [Parameter] public string OverlayThemeColor { get; set; }
    [Parameter] public LoaderPosition LoaderPosition { get; set; }
    [Parameter] public LoaderType LoaderType { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!Visible) return;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-loader-container");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", $"k-loader-container-overlay k-overlay-{OverlayThemeColor ?? "dark"}");
        builder.CloseElement();
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", $"k-loader-container-inner k-loader-{LoaderPosition.ToString().ToLowerInvariant()}");
        builder.OpenComponent<TelerikLoader>(6);
        builder.AddComponentParameter(7, "Type", LoaderType);
        builder.AddComponentParameter(8, "ThemeColor", ThemeColor);
        builder.AddComponentParameter(9, "Size", Size);
        builder.CloseComponent();
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "k-loader-container-label");
        builder.AddContent(12, Text);
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
}
