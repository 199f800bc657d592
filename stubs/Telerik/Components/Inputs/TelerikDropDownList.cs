// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

public class TelerikDropDownList<TItem, TValue> : TelerikInputBase<TValue>
{
    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public string TextField { get; set; }
    [Parameter] public string ValueField { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var items = (Data ?? Enumerable.Empty<TItem>()).ToList();
        var values = items.Select(i => ConvertTo<TValue>(DataSourceQuery.GetValue(i, ValueField))).ToList();
        builder.OpenElement(0, "select");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", $"k-dropdownlist k-input{InvalidClass}");
        builder.AddAttribute(3, "disabled", !Enabled);
        builder.AddAttribute(4, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => int.TryParse(e.Value?.ToString(), out var i) && i >= 0 ? SetValueAsync(values[i]) : SetValueAsync(default)));
        // An empty first choice is always rendered, and picking it sets the value to default,
        // whereas Telerik offers such a choice only when DefaultText is set.
        builder.OpenElement(5, "option");
        builder.AddAttribute(6, "value", "-1");
        builder.CloseElement();
        for (var i = 0; i < items.Count; i++)
        {
            builder.OpenElement(7, "option");
            builder.AddAttribute(8, "value", i);
            builder.AddAttribute(9, "selected", Equals(values[i], Value));
            builder.AddContent(10, DataSourceQuery.GetValue(items[i], TextField)?.ToString());
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
