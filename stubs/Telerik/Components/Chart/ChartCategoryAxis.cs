// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

// Axis settings do not show in the table the chart renders.
public class ChartCategoryAxis : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }
}
