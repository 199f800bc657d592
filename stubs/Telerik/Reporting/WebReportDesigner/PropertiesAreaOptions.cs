// Stand-in for Telerik Reporting, written from this project's calls.
namespace Telerik.WebReportDesigner.Blazor;

public class PropertiesAreaOptions
{
    public PropertiesAreaLayout Layout { get; set; }
    public bool Collapsed { get; set; }
}
