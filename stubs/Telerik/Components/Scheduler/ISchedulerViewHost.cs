// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

internal interface ISchedulerViewHost
{
    void AddView(SchedulerView view);
}
