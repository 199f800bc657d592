// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class GridRowClickEventArgs
{
    public object Item { get; set; }
}
