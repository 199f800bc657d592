// Stand-in for Telerik.DataSource, written from this project's calls.
namespace Telerik.DataSource;

public class DataSourceRequest
{
    public int Page { get; set; } = 1;
    public int PageSize { get; set; }
    public IList<SortDescriptor> Sorts { get; set; } = new List<SortDescriptor>();
    public IList<IFilterDescriptor> Filters { get; set; } = new List<IFilterDescriptor>();
    public IList<GroupDescriptor> Groups { get; set; } = new List<GroupDescriptor>();
    public IList<AggregateDescriptor> Aggregates { get; set; } = new List<AggregateDescriptor>();
}
