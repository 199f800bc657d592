// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class GridSearchBox : ComponentBase
{
    [CascadingParameter] internal IGridOwner Grid { get; set; }
    [Parameter] public int DebounceDelay { get; set; } = 300;
    [Parameter] public IList<string> Fields { get; set; }

    private CancellationTokenSource _pending;

    private async Task InputAsync(ChangeEventArgs e)
    {
        _pending?.Cancel();
        var pending = _pending = new CancellationTokenSource();
        try
        {
            await Task.Delay(DebounceDelay, pending.Token);
        }
        catch (TaskCanceledException)
        {
            return;
        }
        if (Grid != null) await Grid.SearchAsync(e.Value?.ToString(), Fields);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "k-searchbox k-input k-grid-search");
        builder.OpenElement(2, "input");
        builder.AddAttribute(3, "type", "search");
        builder.AddAttribute(4, "class", "k-input-inner");
        builder.AddAttribute(5, "placeholder", "Search...");
        builder.AddAttribute(6, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, InputAsync));
        builder.CloseElement();
        builder.CloseElement();
    }
}
