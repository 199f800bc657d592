// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class ChartCategoryAxisLabelsRotation : ComponentBase
{
    [Parameter] public string Angle { get; set; }
}
