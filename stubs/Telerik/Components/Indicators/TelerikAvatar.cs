// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

/// <summary>
/// Only Type sets a class here, while Telerik's avatar also takes size, shape and fill parameters.
/// </summary>
public class TelerikAvatar : ComponentBase
{
    [Parameter] public AvatarType Type { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", $"k-avatar k-avatar-{Type.ToString().ToLowerInvariant()}");
        builder.AddContent(2, ChildContent);
        builder.CloseElement();
    }
}
