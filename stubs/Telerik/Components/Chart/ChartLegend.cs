// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

// The table the chart renders names every category, so no separate legend is shown.
public class ChartLegend : ComponentBase
{
    [Parameter] public ChartLegendPosition Position { get; set; }
}
