// Stand-in for Telerik Reporting, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Telerik.ReportViewer.Blazor;

// Shows which report the viewer requests from the report service, with its parameters, and the service's rendering of it.
public class ReportViewer : ComponentBase, IDisposable
{
    public ReportViewer()
    {
        // Export completes without doing anything here, whereas the Telerik viewer's export
        // command exports the report.
        Commands = new ReportViewerCommands(
            new ReportViewerCommand(_ => JS.InvokeVoidAsync("print").AsTask()),
            new ReportViewerCommand(_ => Task.CompletedTask),
            new ReportViewerCommand(_ => ShowAsync()));
    }

    [Inject] private IJSRuntime JS { get; set; }

    private ElementReference _pages;
    private string _shown;

    [Parameter] public string ViewerId { get; set; }
    [Parameter] public string ServiceUrl { get; set; }
    [Parameter] public string AuthenticationToken { get; set; }
    /// <summary>
    /// ViewMode, ScaleMode, Scale, ParametersAreaVisible, Parameters and ClientEvents are never
    /// read in this stub, while the Telerik viewer applies them to its display.
    /// </summary>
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

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        var source = ReportSource == null ? null : ReportSource.Report + System.Text.Json.JsonSerializer.Serialize(ReportSource.Parameters);
        if (source == _shown) return;
        _shown = source;
        await ShowAsync();
    }

    private async Task ShowAsync()
    {
        if (ReportSource == null) return;
        var module = await Telerik.Blazor.Components.StandInScript.Module(JS);
        await module.InvokeVoidAsync("reportView", _pages, ServiceUrl, AuthenticationToken, ReportSource.Report, ReportSource.Parameters);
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
        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "trv-pages");
        builder.AddElementReferenceCapture(18, element => _pages = element);
        builder.CloseElement();
        builder.CloseElement();
    }
}
