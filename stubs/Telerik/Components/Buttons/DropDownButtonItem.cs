// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Telerik.Blazor.Components;

public class DropDownButtonItem : ComponentBase
{
    [CascadingParameter] private TelerikDropDownButton Button { get; set; }

    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Class { get; set; }

    private async Task Click(MouseEventArgs args)
    {
        Button?.Close();
        await OnClick.InvokeAsync(args);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "li");
        builder.AddAttribute(1, "class", $"k-item k-menu-item {Class}");
        builder.AddAttribute(2, "role", "menuitem");
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Click));
        builder.OpenElement(4, "span");
        builder.AddAttribute(5, "class", "k-link k-menu-link");
        builder.AddContent(6, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
    }
}
