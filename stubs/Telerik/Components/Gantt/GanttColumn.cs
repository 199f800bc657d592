// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GanttColumn : ComponentBase
{
    [CascadingParameter] private IGanttColumnHost Gantt { get; set; }

    [Parameter] public string Field { get; set; }
    [Parameter] public string HeaderText { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public string HeaderClass { get; set; }
    [Parameter] public RenderFragment<object> Template { get; set; }

    protected override void OnInitialized() => Gantt?.AddColumn(this);
}
