// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Telerik.Blazor.Components;

public class ButtonGroupToggleButton : ComponentBase
{
    private bool? _lastSelected;

    [CascadingParameter] private TelerikButtonGroup Group { get; set; }

    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
    [Parameter] public bool Selected { get; set; }
    [Parameter] public object Icon { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void OnParametersSet()
    {
        // Setting Selected to false never clears the group's choice here, unlike Telerik.
        if (_lastSelected != Selected && Selected) Group?.Select(this);
        _lastSelected = Selected;
    }

    private async Task Click(MouseEventArgs args)
    {
        Group?.Select(this);
        await OnClick.InvokeAsync(args);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", Group?.Selected == this ? "k-button k-button-solid-base k-selected" : "k-button k-button-solid-base");
        builder.AddAttribute(3, "aria-pressed", Group?.Selected == this);
        builder.AddAttribute(4, "disabled", Group?.Enabled == false);
        builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Click));
        TelerikButton.RenderIcon(builder, 6, Icon);
        builder.AddContent(8, ChildContent);
        builder.CloseElement();
    }
}
