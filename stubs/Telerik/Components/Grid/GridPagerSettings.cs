// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class GridPagerSettings : GridPart
{
    [Parameter] public PagerInputType InputType { get; set; }
    [Parameter] public List<int?> PageSizes { get; set; }
}
