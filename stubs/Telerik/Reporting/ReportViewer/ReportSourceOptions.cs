// Stand-in for Telerik Reporting, written from this project's calls.
namespace Telerik.ReportViewer.Blazor;

public class ReportSourceOptions
{
    public string Report { get; set; }
    public Dictionary<string, object> Parameters { get; set; }
}
