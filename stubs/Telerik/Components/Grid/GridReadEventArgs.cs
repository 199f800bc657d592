// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Collections;
using Telerik.DataSource;

namespace Telerik.Blazor.Components;

public class GridReadEventArgs
{
    public DataSourceRequest Request { get; set; }
    public IEnumerable Data { get; set; }
    public int Total { get; set; }
}
