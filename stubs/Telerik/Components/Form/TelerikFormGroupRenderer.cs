// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikFormGroupRenderer : ComponentBase
{
    [Parameter] public IFormGroup Group { get; set; }
    [Parameter] public RenderFragment<FormGroupRendererTemplateContext> Template { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Group is not FormGroup group) return;
        builder.OpenElement(0, "fieldset");
        builder.AddAttribute(1, "class", $"k-form-fieldset {group.Class}");
        builder.AddAttribute(2, "style", "grid-column:1 / -1;");
        group.RenderLegend(builder);
        builder.AddContent(3, Template?.Invoke(new FormGroupRendererTemplateContext { Items = group.Items.ToList() }));
        builder.CloseElement();
    }
}
