// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class ChartSeriesLabels : ComponentBase
{
    [Parameter] public bool Visible { get; set; }
}
