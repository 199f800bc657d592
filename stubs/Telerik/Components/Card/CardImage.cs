// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class CardImage : ComponentBase
{
    [Parameter] public string Src { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public string Class { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "img");
        builder.AddAttribute(1, "class", $"k-card-image {Class}");
        builder.AddAttribute(2, "src", Src);
        builder.AddAttribute(3, "style", $"width: {Width}; height: {Height}");
        builder.CloseElement();
    }
}
