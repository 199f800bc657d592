// Stand-in for Telerik.DataSource, written from this project's calls.
namespace Telerik.DataSource;

public enum ListSortDirection
{
    Ascending,
    Descending
}
