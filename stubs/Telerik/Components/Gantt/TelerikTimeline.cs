// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikTimeline : ComponentBase
{
    [Parameter] public EventCallback OnClose { get; set; }
    [Parameter] public bool IsOnBoardingActive { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-timeline");
        builder.AddContent(2, ChildContent);
        builder.CloseElement();
    }
}
