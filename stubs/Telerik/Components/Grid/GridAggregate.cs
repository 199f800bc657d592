// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GridAggregate : GridPart
{
    [Parameter] public string Field { get; set; }
    [Parameter] public GridAggregateType Aggregate { get; set; }
}
