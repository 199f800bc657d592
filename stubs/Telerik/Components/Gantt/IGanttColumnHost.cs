// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

internal interface IGanttColumnHost
{
    void AddColumn(GanttColumn column);
}
