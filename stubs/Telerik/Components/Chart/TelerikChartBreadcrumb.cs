// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

// The chart itself shows the way back from a drill-down.
public class TelerikChartBreadcrumb : ComponentBase
{
    [Parameter] public string ChartId { get; set; }
}
