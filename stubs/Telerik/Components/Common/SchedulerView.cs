// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public enum SchedulerView
{
    Week,
    Month
}
