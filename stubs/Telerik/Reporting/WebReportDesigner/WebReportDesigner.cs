// Stand-in for Telerik Reporting, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.WebReportDesigner.Blazor;

// Shows which report the designer would open from the report designer service.
public class WebReportDesigner : ComponentBase
{
    [Parameter] public string DesignerId { get; set; }
    [Parameter] public string ServiceUrl { get; set; }
    [Parameter] public string Report { get; set; }
    [Parameter] public ToolboxAreaOptions ToolboxArea { get; set; }
    [Parameter] public PropertiesAreaOptions PropertiesArea { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", DesignerId);
        builder.AddAttribute(2, "class", "trv-report-designer");
        builder.OpenElement(3, "div");
        builder.AddContent(4, Report);
        builder.CloseElement();
        builder.OpenElement(5, "div");
        builder.AddContent(6, ServiceUrl);
        builder.CloseElement();
        builder.CloseElement();
    }
}
