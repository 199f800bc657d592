// Stand-in for Telerik.DataSource, written from this project's calls.
namespace Telerik.DataSource;

public class AggregateDescriptor
{
    public string Member { get; set; }
    public IList<string> Aggregates { get; set; } = new List<string>();
}
