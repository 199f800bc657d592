// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Telerik.Blazor.Components;

public class TelerikMediaQuery : ComponentBase, IAsyncDisposable
{
    private DotNetObjectReference<TelerikMediaQuery> _self;
    private IJSObjectReference _query;

    [Inject] private IJSRuntime JS { get; set; }

    [Parameter] public string Media { get; set; }
    [Parameter] public EventCallback<bool> OnChange { get; set; }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (!firstRender) return;
        _self = DotNetObjectReference.Create(this);
        _query = await (await StandInScript.Module(JS)).InvokeAsync<IJSObjectReference>("mediaQuery", _self, Media);
    }

    [JSInvokable]
    public Task Changed(bool matches) => OnChange.InvokeAsync(matches);

    public async ValueTask DisposeAsync()
    {
        if (_query != null)
        {
            await _query.InvokeVoidAsync("dispose");
            await _query.DisposeAsync();
        }
        _self?.Dispose();
    }
}
