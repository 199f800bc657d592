// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class SchedulerItemRenderEventArgs
{
    public object Item { get; set; }
    public string Class { get; set; }
}
