// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikContextMenu<TItem> : ComponentBase
{
    private bool _shown;
    private double _x, _y;

    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public RenderFragment<IEnumerable<TItem>> Template { get; set; }

    public Task ShowAsync(double x, double y)
    {
        (_shown, _x, _y) = (true, x, y);
        return InvokeAsync(StateHasChanged);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!_shown) return;
        var close = EventCallback.Factory.Create(this, () => _shown = false);
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "position: fixed; inset: 0; z-index: 10000;");
        builder.AddAttribute(2, "onclick", close);
        builder.CloseElement();
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "k-context-menu k-menu-group k-popup");
        builder.AddAttribute(5, "style", string.Create(CultureInfo.InvariantCulture, $"position: fixed; left: {_x}px; top: {_y}px; z-index: 10001;"));
        builder.AddAttribute(6, "onclick", close);
        // Without a Template, nothing renders inside this popup; Telerik's context menu renders
        // the Data items as menu entries by default.
        if (Template != null) builder.AddContent(7, Template(Data ?? Enumerable.Empty<TItem>()));
        builder.CloseElement();
    }
}
