// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

// The browser's own PDF view inside the viewer pages and zooms.
public class PdfViewerToolBarZoomTool : ComponentBase
{
}
