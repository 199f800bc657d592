// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class GridStateEventArgs<TItem>
{
    public GridState<TItem> GridState { get; set; }
    public string PropertyName { get; set; }
}
