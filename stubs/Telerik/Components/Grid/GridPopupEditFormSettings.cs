// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GridPopupEditFormSettings : GridPart
{
    [Parameter] public FormOrientation Orientation { get; set; }
    [Parameter] public RenderFragment<GridPopupEditFormTemplateContext> FormTemplate { get; set; }
    [Parameter] public int Columns { get; set; }
    [Parameter] public string ColumnSpacing { get; set; }
}
