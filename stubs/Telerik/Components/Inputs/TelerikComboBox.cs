// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Collections;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.DataSource;

namespace Telerik.Blazor.Components;

public class TelerikComboBox<TItem, TValue> : TelerikComboBoxBase<TItem, TValue>
{
    [Parameter] public int DebounceDelay { get; set; } = 150;
    [Parameter] public bool AllowCustom { get; set; }
    [Parameter] public StringFilterOperator FilterOperator { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public EventCallback<ComboBoxReadEventArgs> OnRead { get; set; }

    protected override bool HasRead => OnRead.HasDelegate;
    protected override StringFilterOperator Operator => FilterOperator;
    protected override int Delay => DebounceDelay;
    protected override bool AllowCustomValue => AllowCustom;

    protected override async Task<IEnumerable> ReadAsync(DataSourceRequest request)
    {
        var args = new ComboBoxReadEventArgs { Request = request };
        await OnRead.InvokeAsync(args);
        return args.Data;
    }

    protected override void RenderList(RenderTreeBuilder builder, List<TItem> items)
    {
        builder.OpenElement(0, "ul");
        builder.AddAttribute(1, "class", $"k-list-ul {Class}");
        builder.AddAttribute(2, "style", "list-style:none;margin:0;padding:0;");
        foreach (var item in items)
        {
            builder.OpenElement(3, "li");
            builder.AddAttribute(4, "class", Equals(ValueOf(item), Value) ? "k-list-item k-selected" : "k-list-item");
            builder.AddAttribute(5, "onmousedown", EventCallback.Factory.Create(this, () => SelectAsync(item)));
            builder.AddEventPreventDefaultAttribute(7, "onmousedown", true);
            builder.AddContent(6, TextOf(item));
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
