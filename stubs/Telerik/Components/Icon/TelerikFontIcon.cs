// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.FontIcons;

namespace Telerik.Blazor.Components;

public class TelerikFontIcon : ComponentBase
{
    [Parameter] public FontIcon? Icon { get; set; }
    [Parameter] public string Size { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", $"k-icon-{Size ?? "md"}");
        TelerikButton.RenderIcon(builder, 2, Icon);
        builder.CloseElement();
    }
}
