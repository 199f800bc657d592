// Stand-in for Telerik.DataSource, written from this project's calls.
namespace Telerik.DataSource;

public class SortDescriptor
{
    public string Member { get; set; }
    public ListSortDirection SortDirection { get; set; }
}
