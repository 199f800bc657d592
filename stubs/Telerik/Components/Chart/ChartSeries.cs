// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

public class ChartSeries : ComponentBase
{
    [CascadingParameter] private TelerikChart Chart { get; set; }

    [Parameter] public ChartSeriesType Type { get; set; }
    [Parameter] public IEnumerable<object> Data { get; set; }
    [Parameter] public string Field { get; set; }
    [Parameter] public string CategoryField { get; set; }
    [Parameter] public string ColorField { get; set; }
    [Parameter] public string Name { get; set; }
    [Parameter] public string ExplodeField { get; set; }
    [Parameter] public string DrilldownField { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    internal static void RenderTable(RenderTreeBuilder builder, TelerikChart chart, ChartSeriesType type, IEnumerable<object> data, string field, string categoryField, string colorField, string drilldownField)
    {
        var items = (data ?? Enumerable.Empty<object>()).ToList();
        var values = items.Select(item => Convert.ToDouble(DataSourceQuery.GetValue(item, field) ?? 0, CultureInfo.InvariantCulture)).ToList();
        var total = values.Sum();
        var showShare = type is ChartSeriesType.Pie or ChartSeriesType.Donut;
        builder.OpenElement(0, "table");
        builder.AddAttribute(1, "class", $"k-chart-table k-chart-{type.ToString().ToLowerInvariant()}");
        for (var i = 0; i < items.Count; i++)
        {
            var drilldown = drilldownField != null ? DataSourceQuery.GetValue(items[i], drilldownField) as ChartSeriesDescriptor : null;
            builder.OpenElement(2, "tr");
            builder.OpenElement(3, "td");
            if (colorField != null) builder.AddAttribute(4, "style", $"border-left: 1rem solid {DataSourceQuery.GetValue(items[i], colorField)};");
            if (drilldown != null && chart != null)
            {
                builder.OpenElement(5, "a");
                builder.AddAttribute(6, "href", "javascript:void(0)");
                builder.AddAttribute(7, "onclick", EventCallback.Factory.Create(chart, () => chart.Drilldown(drilldown)));
                builder.AddContent(8, DataSourceQuery.GetValue(items[i], categoryField));
                builder.CloseElement();
            }
            else builder.AddContent(9, DataSourceQuery.GetValue(items[i], categoryField));
            builder.CloseElement();
            builder.OpenElement(10, "td");
            builder.AddContent(11, values[i]);
            builder.CloseElement();
            if (showShare)
            {
                builder.OpenElement(12, "td");
                builder.AddContent(13, total != 0 ? (values[i] / total).ToString("P") : "");
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-chart-series");
        if (Name != null)
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "k-chart-series-name");
            builder.AddContent(4, Name);
            builder.CloseElement();
        }
        // Unlike Telerik, which draws each series into the chart's graphic, this stub lists the
        // points as table rows: category, value and, for pie and donut, the value's share of the
        // sum. A category whose drilldown field holds a series descriptor becomes a link to the
        // chart's Drilldown.
        builder.AddContent(5, b => RenderTable(b, Chart, Type, Data, Field, CategoryField, ColorField, DrilldownField));
        builder.AddContent(6, ChildContent);
        builder.CloseElement();
    }
}
