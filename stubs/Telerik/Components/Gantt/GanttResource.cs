// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GanttResource : ComponentBase
{
    [Parameter] public IEnumerable<object> Data { get; set; }
    [Parameter] public string NameField { get; set; }
    [Parameter] public string IdField { get; set; }
    [Parameter] public string TextField { get; set; }
    [Parameter] public string ValueField { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }
}
