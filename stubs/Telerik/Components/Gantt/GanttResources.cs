// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

// Resources are not shown in the stand-in's task table.
public class GanttResources : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }
}
