// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

internal class GridRowContext
{
    public object Item { get; set; }
    public bool Editing { get; set; }
    // The grid itself: the rows are rendered outside its cascaded IGridOwner.
    public IGridOwner Grid { get; set; }
}
