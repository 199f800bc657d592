// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

public class TelerikRadioGroup<TItem, TValue> : TelerikInputBase<TValue>
{
    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public string TextField { get; set; }
    [Parameter] public string ValueField { get; set; }
    [Parameter] public RadioGroupLayout Layout { get; set; }
    [Parameter] public RadioGroupLabelPosition LabelPosition { get; set; }
    [Parameter] public string CssClass { get; set; }
    [Parameter] public EventCallback<object> OnChange { get; set; }

    private readonly string _name = "rg" + Guid.NewGuid().ToString("N");

    private async Task SelectAsync(TValue value)
    {
        await SetValueAsync(value);
        await OnChange.InvokeAsync(value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "ul");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", $"k-radio-list k-radio-list-{Layout.ToString().ToLowerInvariant()} {CssClass}");
        builder.AddAttribute(3, "style", $"list-style:none;padding:0;display:flex;gap:1rem;flex-direction:{(Layout == RadioGroupLayout.Horizontal ? "row" : "column")};flex-wrap:wrap;");
        foreach (var item in Data ?? Enumerable.Empty<TItem>())
        {
            var value = ConvertTo<TValue>(DataSourceQuery.GetValue(item, ValueField));
            var text = DataSourceQuery.GetValue(item, TextField)?.ToString();
            builder.OpenElement(4, "li");
            builder.OpenElement(5, "label");
            if (LabelPosition == RadioGroupLabelPosition.Before) builder.AddContent(6, text + " ");
            builder.OpenElement(7, "input");
            builder.AddAttribute(8, "type", "radio");
            builder.AddAttribute(9, "class", "k-radio");
            builder.AddAttribute(10, "name", _name);
            builder.AddAttribute(11, "checked", Equals(value, Value));
            builder.AddAttribute(12, "disabled", !Enabled);
            builder.AddAttribute(13, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () => SelectAsync(value)));
            builder.CloseElement();
            if (LabelPosition != RadioGroupLabelPosition.Before) builder.AddContent(14, " " + text);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
