// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

// The table the chart renders already shows each value's share.
public class ChartSeriesTooltip : ComponentBase
{
    [Parameter] public bool Visible { get; set; }
    [Parameter] public RenderFragment<ChartSeriesTooltipContext> Template { get; set; }
}
