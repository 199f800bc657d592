// Stand-in for Telerik Reporting, written from this project's calls.
namespace Telerik.ReportViewer.Blazor;

public class ParametersOptions
{
    public EditorsOptions Editors { get; set; }
}
