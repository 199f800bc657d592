// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikRootComponent : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The stub injects a stylesheet link here, which the real TelerikRootComponent does not
        // do; with Telerik UI for Blazor the app references its theme stylesheet itself.
        builder.AddMarkupContent(0, "<link rel=\"stylesheet\" href=\"_content/Telerik.UI.for.Blazor/telerik-stand-in.css\" />");
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "k-root");
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}
