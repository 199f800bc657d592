// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

/// <summary>
/// Only stores the checkbox column's settings; as a GridPart it registers with the enclosing grid
/// when initialized, unregisters on dispose, and renders nothing itself.
/// </summary>
public class GridCheckboxColumn : GridPart
{
    [Parameter] public bool SelectAll { get; set; }
    [Parameter] public bool ShowColumnMenu { get; set; }
    [Parameter] public bool ShowColumnChooser { get; set; }
    [Parameter] public bool VisibleInColumnChooser { get; set; }
    [Parameter] public GridSelectAllMode SelectAllMode { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public GridSelectionMode SelectionMode { get; set; }
}
