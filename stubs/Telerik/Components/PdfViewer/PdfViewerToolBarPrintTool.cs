// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class PdfViewerToolBarPrintTool : ComponentBase
{
    [CascadingParameter(Name = "PdfUrl")] private string Url { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Url == null) return;
        builder.OpenElement(0, "a");
        builder.AddAttribute(1, "class", "k-button");
        builder.AddAttribute(2, "href", Url);
        // Opens the PDF in a new tab instead of printing it, as Telerik's print tool does.
        builder.AddAttribute(3, "target", "_blank");
        builder.AddContent(4, "Print");
        builder.CloseElement();
    }
}
