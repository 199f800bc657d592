// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class ChartSeriesDescriptor
{
    public string Name { get; set; }
    public IEnumerable<object> Data { get; set; }
    public ChartSeriesType Type { get; set; }
    public string Field { get; set; }
    public string CategoryField { get; set; }
    public string ExplodeField { get; set; }
}
