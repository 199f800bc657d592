// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components.Common.Grid.State;

public class GridColumnState
{
    public string Field { get; set; }
    public bool Visible { get; set; } = true;
}
