// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Telerik.Blazor.Components;

public class TelerikPdfViewer : ComponentBase, IAsyncDisposable
{
    private byte[] _shownData;

    [Inject] private IJSRuntime JS { get; set; }

    [Parameter] public byte[] Data { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public string Height { get; set; }
    /// <summary>
    /// Zoom is never read in this stub, so the browser's PDF view chooses its own scale, while
    /// Telerik opens the document at this zoom.
    /// </summary>
    [Parameter] public decimal Zoom { get; set; } = 1m;
    [Parameter] public RenderFragment ChildContent { get; set; }

    private string Url { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (ReferenceEquals(Data, _shownData)) return;
        _shownData = Data;
        var module = await StandInScript.Module(JS);
        if (Url != null) await module.InvokeVoidAsync("revokeUrl", Url);
        Url = Data?.Length > 0 ? await module.InvokeAsync<string>("blobUrl", Data, "application/pdf") : null;
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-pdf-viewer");
        builder.AddAttribute(2, "style", $"width: {Width}; height: {Height}; display: flex; flex-direction: column;");
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "k-toolbar");
        builder.OpenComponent<CascadingValue<string>>(5);
        builder.AddComponentParameter(6, "Name", "PdfUrl");
        builder.AddComponentParameter(7, "Value", Url);
        builder.AddComponentParameter(8, "ChildContent", ChildContent ?? (RenderFragment)(tools =>
        {
            tools.OpenComponent<PdfViewerToolBarDownloadTool>(0);
            tools.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        if (Url != null)
        {
            builder.OpenElement(9, "iframe");
            builder.AddAttribute(10, "src", Url);
            builder.AddAttribute(11, "title", "PDF");
            builder.AddAttribute(12, "style", "flex: 1; width: 100%; border: 0;");
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    public async ValueTask DisposeAsync()
    {
        if (Url != null) await (await StandInScript.Module(JS)).InvokeVoidAsync("revokeUrl", Url);
    }
}
