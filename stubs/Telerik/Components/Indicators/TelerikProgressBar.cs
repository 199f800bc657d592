// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

/// <summary>
/// Only determinate progress is drawn here, while Telerik's own progress bar also has Indeterminate
/// and Orientation parameters.
/// </summary>
public class TelerikProgressBar : ComponentBase
{
    [Parameter] public double Value { get; set; }
    [Parameter] public double Max { get; set; } = 100;
    [Parameter] public string Class { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal bool LabelHidden { get; set; }

    internal void Refresh() => StateHasChanged();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var percent = Max > 0 ? Math.Clamp(Value / Max * 100, 0, 100) : 0;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-progressbar {Class}");
        builder.AddAttribute(2, "role", "progressbar");
        builder.AddAttribute(3, "aria-valuenow", Value);
        builder.AddAttribute(4, "aria-valuemax", Max);
        builder.OpenElement(5, "span");
        builder.AddAttribute(6, "class", "k-progressbar-value k-selected");
        builder.AddAttribute(7, "style", $"width: {percent.ToString("0.##", CultureInfo.InvariantCulture)}%");
        builder.CloseElement();
        builder.OpenComponent<CascadingValue<TelerikProgressBar>>(8);
        builder.AddComponentParameter(9, "Value", this);
        builder.AddComponentParameter(10, "IsFixed", true);
        builder.AddComponentParameter(11, "ChildContent", ChildContent);
        builder.CloseComponent();
        if (!LabelHidden)
        {
            builder.OpenElement(12, "span");
            builder.AddAttribute(13, "class", "k-progress-status");
            builder.AddContent(14, Value);
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
