// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class WizardStep : ComponentBase, IDisposable
{
    [CascadingParameter] private TelerikWizard Wizard { get; set; }

    [Parameter] public string Label { get; set; }
    [Parameter] public RenderFragment Content { get; set; }

    protected override void OnInitialized() => Wizard?.Add(this);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Wizard != null && !Wizard.IsCurrent(this)) return;
        builder.AddContent(0, Content);
    }

    public void Dispose() => Wizard?.Remove(this);
}
