// Stand-in for Telerik Reporting, written from this project's calls.
namespace Telerik.ReportViewer.Blazor;

public class ReportViewerCommands
{
    internal ReportViewerCommands(ReportViewerCommand print, ReportViewerCommand export, ReportViewerCommand refresh)
    {
        Print = print;
        Export = export;
        Refresh = refresh;
    }

    public ReportViewerCommand Print { get; }
    public ReportViewerCommand Export { get; }
    public ReportViewerCommand Refresh { get; }
}
