// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Telerik.Blazor.Components;

public class WindowAction : ComponentBase
{
    [Parameter] public string Name { get; set; }
    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", "k-button k-window-action");
        builder.AddAttribute(3, "title", Name);
        // Built-in names get no behaviour of their own here: a Close action only calls OnClick,
        // while the real Close action closes the window.
        builder.AddAttribute(4, "onclick", OnClick);
        builder.AddContent(5, Name == "Close" ? "\u2715" : Name);
        builder.CloseElement();
    }
}
