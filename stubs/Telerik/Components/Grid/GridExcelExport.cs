// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GridExcelExport : GridPart
{
    [Parameter] public string FileName { get; set; }
    [Parameter] public bool AllPages { get; set; }
}
