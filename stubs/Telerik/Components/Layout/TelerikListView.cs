// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikListView<TItem> : ComponentBase
{
    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public RenderFragment<TItem> Template { get; set; }
    [Parameter] public RenderFragment<TItem> ItemTemplate { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var template = Template ?? ItemTemplate;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-listview");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "k-listview-content");
        foreach (var item in Data ?? Enumerable.Empty<TItem>())
        {
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "k-listview-item");
            if (template != null) builder.AddContent(6, template(item));
            else builder.AddContent(7, item);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}
