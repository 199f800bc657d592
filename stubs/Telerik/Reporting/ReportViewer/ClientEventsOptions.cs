// Stand-in for Telerik Reporting, written from this project's calls.
namespace Telerik.ReportViewer.Blazor;

public class ClientEventsOptions
{
    public string ExportBegin { get; set; }
    public string ExportEnd { get; set; }
}
