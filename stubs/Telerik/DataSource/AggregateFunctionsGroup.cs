// Stand-in for Telerik.DataSource, written from this project's calls.
using System.Collections;

namespace Telerik.DataSource;

public class AggregateFunctionsGroup
{
    public string Member { get; set; }
    public object Key { get; set; }
    public bool HasSubgroups { get; set; }
    public IEnumerable Items { get; set; }
}
