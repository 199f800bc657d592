// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikFormItemRenderer : ComponentBase
{
    [Parameter] public IFormItem Item { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder) => (Item as FormItem)?.RenderContent(builder);
}
