// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikToggleButton : ComponentBase
{
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public string Title { get; set; }
    [Parameter] public string FillMode { get; set; }
    [Parameter] public string ThemeColor { get; set; }
    [Parameter] public bool Selected { get; set; }
    [Parameter] public EventCallback<bool> SelectedChanged { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", $"k-button k-toggle-button k-button-{FillMode ?? "solid"}-{ThemeColor ?? "base"}" + (Selected ? " k-selected" : ""));
        builder.AddAttribute(3, "title", Title);
        builder.AddAttribute(4, "aria-pressed", Selected);
        builder.AddAttribute(5, "disabled", !Enabled);
        builder.AddAttribute(6, "onclick", EventCallback.Factory.Create(this, () => SelectedChanged.InvokeAsync(!Selected)));
        builder.AddContent(7, ChildContent);
        builder.CloseElement();
    }
}
