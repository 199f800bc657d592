// Stand-in for Telerik Reporting, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Telerik.ReportViewer.Blazor;

// Shows which report the viewer would request from the report service, with its parameters.
public class ReportViewer : ComponentBase, IDisposable
{
    public ReportViewer()
    {
        Commands = new ReportViewerCommands(
            new ReportViewerCommand(_ => JS.InvokeVoidAsync("print").AsTask()),
            new ReportViewerCommand(_ => Task.CompletedTask),
            new ReportViewerCommand(_ => InvokeAsync(StateHasChanged)));
    }

    [Inject] private IJSRuntime JS { get; set; }

    [Parameter] public string ViewerId { get; set; }
    [Parameter] public string ServiceUrl { get; set; }
    [Parameter] public string AuthenticationToken { get; set; }
    [Parameter] public ViewMode ViewMode { get; set; }
    [Parameter] public ScaleMode ScaleMode { get; set; }
    [Parameter] public double Scale { get; set; } = 1.0;
    [Parameter] public bool ParametersAreaVisible { get; set; }
    [Parameter] public ParametersOptions Parameters { get; set; }
    [Parameter] public ClientEventsOptions ClientEvents { get; set; }
    [Parameter] public ReportSourceOptions ReportSource { get; set; }

    public ReportViewerCommands Commands { get; }

    public Task ClearReportSourceAsync()
    {
        ReportSource = null;
        return Task.CompletedTask;
    }

    public void Dispose()
    {
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", ViewerId);
        builder.AddAttribute(2, "class", "trv-report-viewer");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "trv-report-name");
        builder.AddContent(5, ReportSource?.Report);
        builder.CloseElement();
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "trv-service-url");
        builder.AddContent(8, ServiceUrl);
        builder.CloseElement();
        builder.OpenElement(9, "table");
        builder.AddAttribute(10, "class", "trv-parameters");
        foreach (var parameter in ReportSource?.Parameters ?? new Dictionary<string, object>())
        {
            builder.OpenElement(11, "tr");
            builder.OpenElement(12, "th");
            builder.AddContent(13, parameter.Key);
            builder.CloseElement();
            builder.OpenElement(14, "td");
            builder.AddContent(15, parameter.Value);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}
