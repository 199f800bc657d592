// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Telerik.Blazor.Components.Common.Grid.State;
using Telerik.DataSource;

namespace Telerik.Blazor.Components;

/// <summary>
/// Telerik's GridState also has EditField and Skip, which this stub lacks.
/// </summary>
public class GridState<TItem>
{
    public ICollection<GroupDescriptor> GroupDescriptors { get; set; } = new List<GroupDescriptor>();
    public ICollection<SortDescriptor> SortDescriptors { get; set; } = new List<SortDescriptor>();
    public ICollection<IFilterDescriptor> FilterDescriptors { get; set; } = new List<IFilterDescriptor>();
    public IFilterDescriptor SearchFilter { get; set; }
    public ICollection<GridColumnState> ColumnStates { get; set; } = new List<GridColumnState>();
    public int? Page { get; set; }
    public ICollection<TItem> SelectedItems { get; set; } = new List<TItem>();
    public TItem EditItem { get; set; }
    public TItem OriginalEditItem { get; set; }
    public TItem InsertedItem { get; set; }
}
