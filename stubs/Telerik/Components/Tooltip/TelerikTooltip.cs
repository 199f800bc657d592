// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Telerik.Blazor.Components;

// The targets show the template's text as their browser title; without a template they keep their own title.
public class TelerikTooltip : ComponentBase
{
    private ElementReference _content;

    [Inject] private IJSRuntime JS { get; set; }

    [Parameter] public string TargetSelector { get; set; }
    [Parameter] public TooltipPosition Position { get; set; }
    [Parameter] public RenderFragment<TooltipTemplateContext> Template { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (Template != null && !string.IsNullOrEmpty(TargetSelector))
            await (await StandInScript.Module(JS)).InvokeVoidAsync("tooltip", TargetSelector, _content);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Template == null) return;
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "hidden", true);
        builder.AddElementReferenceCapture(2, value => _content = value);
        builder.AddContent(3, Template(new TooltipTemplateContext()));
        builder.CloseElement();
    }
}
