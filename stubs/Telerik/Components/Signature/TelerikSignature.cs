// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Telerik.Blazor.Components;

public class TelerikSignature : ComponentBase, IDisposable
{
    private DotNetObjectReference<TelerikSignature> _self;
    private ElementReference _canvas;
    private string _drawn;

    [Inject] private IJSRuntime JS { get; set; }

    [Parameter] public string Width { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public string Value { get; set; }
    [Parameter] public EventCallback<string> ValueChanged { get; set; }
    [Parameter] public Expression<Func<string>> ValueExpression { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        var module = await StandInScript.Module(JS);
        if (firstRender)
        {
            _self = DotNetObjectReference.Create(this);
            await module.InvokeVoidAsync("signature", _canvas, _self);
        }
        if (Value != _drawn)
        {
            _drawn = Value;
            await module.InvokeVoidAsync("showSignature", _canvas, Value);
        }
    }

    [JSInvokable]
    public Task Changed(string value)
    {
        _drawn = value;
        return ValueChanged.InvokeAsync(value);
    }

    private Task Clear()
    {
        _drawn = null;
        return ValueChanged.InvokeAsync("");
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-signature");
        builder.OpenElement(2, "canvas");
        builder.AddAttribute(3, "style", $"width: {Width ?? "250px"}; height: {Height ?? "100px"}; border: 1px solid #ccc; touch-action: none;");
        builder.AddElementReferenceCapture(4, value => _canvas = value);
        builder.CloseElement();
        builder.OpenElement(5, "button");
        builder.AddAttribute(6, "type", "button");
        builder.AddAttribute(7, "class", "k-button k-signature-clear");
        builder.AddAttribute(8, "onclick", EventCallback.Factory.Create(this, Clear));
        builder.AddContent(9, "\u2715");
        builder.CloseElement();
        builder.CloseElement();
    }

    public void Dispose() => _self?.Dispose();
}
