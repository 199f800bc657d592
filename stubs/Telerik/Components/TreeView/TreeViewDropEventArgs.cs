// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class TreeViewDropEventArgs
{
    public object Item { get; set; }
    public object DestinationItem { get; set; }
    public TelerikTreeView DestinationTreeView { get; set; }
}
