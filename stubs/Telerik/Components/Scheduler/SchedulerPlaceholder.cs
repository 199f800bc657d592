// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components.Scheduler;

// The project imports this namespace but uses nothing from it.
internal static class SchedulerPlaceholder
{
}
