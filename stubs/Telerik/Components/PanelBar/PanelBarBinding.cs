// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class PanelBarBinding : ComponentBase
{
    [CascadingParameter] private TelerikPanelBar PanelBar { get; set; }

    [Parameter] public RenderFragment<object> HeaderTemplate { get; set; }
    [Parameter] public RenderFragment<object> ContentTemplate { get; set; }

    protected override void OnInitialized() => PanelBar?.SetBinding(this);
}
