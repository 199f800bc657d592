// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GridPopupEditSettings : GridPart
{
    [Parameter] public string Width { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public string MaxHeight { get; set; }
    [Parameter] public string MaxWidth { get; set; }
    [Parameter] public string Class { get; set; }
}
