// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class SchedulerMonthView : ComponentBase
{
    [CascadingParameter] private ISchedulerViewHost Scheduler { get; set; }

    protected override void OnInitialized() => Scheduler?.AddView(SchedulerView.Month);
}
