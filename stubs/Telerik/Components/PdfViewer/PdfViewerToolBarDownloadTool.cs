// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class PdfViewerToolBarDownloadTool : ComponentBase
{
    [CascadingParameter(Name = "PdfUrl")] private string Url { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Url == null) return;
        builder.OpenElement(0, "a");
        builder.AddAttribute(1, "class", "k-button");
        builder.AddAttribute(2, "href", Url);
        builder.AddAttribute(3, "download", "document.pdf");
        builder.AddContent(4, "Download");
        builder.CloseElement();
    }
}
