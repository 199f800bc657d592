// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikGrid<TItem> : ComponentBase
{
    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public RenderFragment GridColumns { get; set; }
    [Parameter] public RenderFragment GridToolBarTemplate { get; set; }
    [Parameter] public RenderFragment GridSettings { get; set; }
    [Parameter] public RenderFragment GridExport { get; set; }
    [Parameter] public EventCallback<GridStateEventArgs<TItem>> OnStateInit { get; set; }
    [Parameter] public EventCallback<GridStateEventArgs<TItem>> OnStateChanged { get; set; }

    private GridState<TItem> _state = new GridState<TItem>();

    public GridState<TItem> GetState() => _state;

    public Task SetStateAsync(GridState<TItem> state)
    {
        _state = state ?? new GridState<TItem>();
        StateHasChanged();
        return Task.CompletedTask;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
    }
}
