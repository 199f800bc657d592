// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Telerik.Blazor.Components;

public class ButtonGroupButton : ComponentBase
{
    [CascadingParameter] private TelerikButtonGroup Group { get; set; }

    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", "k-button k-button-solid-base");
        builder.AddAttribute(3, "disabled", Group?.Enabled == false);
        builder.AddAttribute(4, "onclick", OnClick);
        builder.AddContent(5, ChildContent);
        builder.CloseElement();
    }
}
