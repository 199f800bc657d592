// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

// The chart shows its series as tables; a category with drill-down data opens that data in its place.
public class TelerikChart : ComponentBase
{
    private readonly List<ChartSeriesDescriptor> _drilldown = new();

    [Parameter] public string Id { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    public void ResetDrilldownLevel(int level)
    {
        if (level < _drilldown.Count) _drilldown.RemoveRange(level, _drilldown.Count - level);
        StateHasChanged();
    }

    internal void Drilldown(ChartSeriesDescriptor series)
    {
        _drilldown.Add(series);
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", "k-chart");
        builder.OpenComponent<CascadingValue<TelerikChart>>(3);
        builder.AddComponentParameter(4, "Value", this);
        builder.AddComponentParameter(5, "IsFixed", true);
        builder.AddComponentParameter(6, "ChildContent", _drilldown.Count == 0 ? ChildContent : null);
        builder.CloseComponent();
        if (_drilldown.Count > 0)
        {
            var level = _drilldown.Count - 1;
            var series = _drilldown[level];
            // Telerik's chart draws no back button of its own and leaves the way back to
            // TelerikChartBreadcrumb or ResetDrilldownLevel; this stub adds one, and it drops only
            // the last drill-down level.
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "type", "button");
            builder.AddAttribute(9, "class", "k-button k-button-flat");
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => ResetDrilldownLevel(level)));
            builder.AddContent(11, "\u2190 ");
            builder.AddContent(12, series.Name);
            builder.CloseElement();
            builder.AddContent(13, b => ChartSeries.RenderTable(b, this, series.Type, series.Data, series.Field, series.CategoryField, null, null));
        }
        builder.CloseElement();
    }
}
