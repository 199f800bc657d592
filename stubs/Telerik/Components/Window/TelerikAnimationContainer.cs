// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikAnimationContainer : ComponentBase
{
    private bool _shown;

    /// <summary>
    /// AnimationType is ignored, unlike the real component, which animates: the content only
    /// switches between display: none and ParentInlineStyle.
    /// </summary>
    [Parameter] public AnimationType AnimationType { get; set; }
    [Parameter] public string ParentInlineStyle { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    public Task ShowAsync() => SetShown(true);

    public Task HideAsync() => SetShown(false);

    private Task SetShown(bool shown)
    {
        _shown = shown;
        return InvokeAsync(StateHasChanged);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-animation-container");
        builder.AddAttribute(2, "style", _shown ? ParentInlineStyle : "display: none;");
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}
