// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikDropDownButton : ComponentBase
{
    private bool _open;

    [Parameter] public object Icon { get; set; }
    [Parameter] public string ThemeColor { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public RenderFragment DropDownButtonContent { get; set; }
    [Parameter] public RenderFragment DropDownButtonItems { get; set; }

    internal void Close()
    {
        _open = false;
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "k-dropdown-button");
        builder.AddAttribute(2, "style", "position: relative; display: inline-block;");
        builder.OpenElement(3, "button");
        builder.AddAttribute(4, "type", "button");
        builder.AddAttribute(5, "class", $"k-button k-button-solid-{ThemeColor ?? "base"}");
        builder.AddAttribute(6, "title", Title);
        builder.AddAttribute(7, "aria-expanded", _open);
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, () => _open = !_open));
        TelerikButton.RenderIcon(builder, 9, Icon);
        builder.AddContent(11, DropDownButtonContent);
        builder.CloseElement();
        // The items appear in a list inline after the button and close only on another button
        // click or an item click, unlike Telerik, which shows them in a popup.
        if (_open)
        {
            builder.OpenElement(12, "ul");
            builder.AddAttribute(13, "class", "k-menu-group k-popup");
            builder.OpenComponent<CascadingValue<TelerikDropDownButton>>(14);
            builder.AddComponentParameter(15, "Value", this);
            builder.AddComponentParameter(16, "IsFixed", true);
            builder.AddComponentParameter(17, "ChildContent", DropDownButtonItems);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
