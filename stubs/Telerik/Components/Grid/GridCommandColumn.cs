// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GridCommandColumn : GridPart
{
    [Parameter] public RenderFragment<object> ChildContent { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public string Title { get; set; }
}
