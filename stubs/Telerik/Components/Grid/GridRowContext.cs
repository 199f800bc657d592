// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

internal class GridRowContext
{
    public object Item { get; set; }
    public bool Editing { get; set; }
}
