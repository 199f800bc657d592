// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikLoader : ComponentBase
{
    [Parameter] public LoaderType Type { get; set; }
    [Parameter] public bool Visible { get; set; } = true;
    [Parameter] public string ThemeColor { get; set; }
    [Parameter] public string Size { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!Visible) return;
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", $"k-loader k-loader-{Size ?? "md"} k-loader-{ThemeColor ?? "primary"} k-loader-{Type.ToString().ToLowerInvariant()}");
        builder.AddAttribute(2, "role", "status");
        builder.AddMarkupContent(3, "<span class=\"k-loader-segment\"></span><span class=\"k-loader-segment\"></span><span class=\"k-loader-segment\"></span>");
        builder.CloseElement();
    }
}
