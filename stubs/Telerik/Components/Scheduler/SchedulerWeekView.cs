// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class SchedulerWeekView : ComponentBase
{
    [CascadingParameter] private ISchedulerViewHost Scheduler { get; set; }

    /// <summary>
    /// This view's time and slot parameters are never read, so work hours and slot sizes change
    /// nothing here, unlike Telerik's week view.
    /// </summary>
    [Parameter] public DateTime StartTime { get; set; }
    [Parameter] public DateTime EndTime { get; set; }
    [Parameter] public int SlotDuration { get; set; }
    [Parameter] public int SlotDivisions { get; set; }
    [Parameter] public DateTime WorkDayStart { get; set; }
    [Parameter] public DateTime WorkDayEnd { get; set; }

    protected override void OnInitialized() => Scheduler?.AddView(SchedulerView.Week);
}
