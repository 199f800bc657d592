// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikButtonGroup : ComponentBase
{
    [Parameter] public ButtonGroupSelectionMode SelectionMode { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public RenderFragment ChildContent { get; set; }

    /// <summary>
    /// Holds one selected button whatever SelectionMode is, unlike Telerik, whose Multiple mode
    /// lets several buttons stay selected.
    /// </summary>
    internal ButtonGroupToggleButton Selected { get; private set; }

    internal void Select(ButtonGroupToggleButton button)
    {
        Selected = button;
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-button-group {Class}");
        builder.AddAttribute(2, "role", "group");
        builder.OpenComponent<CascadingValue<TelerikButtonGroup>>(3);
        builder.AddComponentParameter(4, "Value", this);
        builder.AddComponentParameter(5, "IsFixed", true);
        builder.AddComponentParameter(6, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
