// Stand-in for Telerik Reporting, written from this project's calls.
namespace Telerik.ReportViewer.Blazor;

public class ReportViewerCommand
{
    private readonly Func<string, Task> _execute;

    internal ReportViewerCommand(Func<string, Task> execute) => _execute = execute;

    public Task ExecuteAsync() => _execute(null);

    public Task ExecuteAsync(string parameter) => _execute(parameter);
}
