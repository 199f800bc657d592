// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class ProgressBarLabel : ComponentBase
{
    [CascadingParameter] private TelerikProgressBar ProgressBar { get; set; }

    [Parameter] public bool Visible { get; set; } = true;

    protected override void OnParametersSet()
    {
        if (ProgressBar == null || ProgressBar.LabelHidden == !Visible) return;
        ProgressBar.LabelHidden = !Visible;
        ProgressBar.Refresh();
    }
}
