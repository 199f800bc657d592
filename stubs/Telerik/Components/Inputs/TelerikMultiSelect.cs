// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

public class TelerikMultiSelect<TItem, TValue> : TelerikInputBase<List<TValue>>
{
    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public string TextField { get; set; }
    [Parameter] public string ValueField { get; set; }
    [Parameter] public bool Filterable { get; set; }
    [Parameter] public bool AutoClose { get; set; } = true;
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public EventCallback<object> OnChange { get; set; }

    private bool _open;
    private string _text;

    private TValue ValueOf(TItem item) => ConvertTo<TValue>(DataSourceQuery.GetValue(item, ValueField));
    private string TextOf(TItem item) => DataSourceQuery.GetValue(item, TextField)?.ToString();

    private async Task ChangeAsync(TValue value, bool add)
    {
        var values = (Value ?? new List<TValue>()).ToList();
        if (add) values.Add(value); else values.Remove(value);
        _text = null;
        _open = add && !AutoClose;
        await SetValueAsync(values);
        await OnChange.InvokeAsync(values);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var items = (Data ?? Enumerable.Empty<TItem>()).ToList();
        var values = Value ?? new List<TValue>();
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-multiselect k-input{InvalidClass}");
        builder.AddAttribute(2, "style", $"position:relative;display:flex;flex-wrap:wrap;gap:2px;{(Width != null ? $"width:{Width};" : "")}");
        foreach (var value in values.ToList())
        {
            var item = items.FirstOrDefault(i => Equals(ValueOf(i), value));
            builder.OpenElement(3, "span");
            builder.AddAttribute(4, "class", "k-chip");
            builder.AddContent(5, item != null ? TextOf(item) : value?.ToString());
            if (Enabled)
            {
                builder.OpenElement(6, "button");
                builder.AddAttribute(7, "type", "button");
                builder.AddAttribute(8, "class", "k-chip-remove-action k-button k-button-flat");
                builder.AddAttribute(9, "onclick", EventCallback.Factory.Create(this, () => ChangeAsync(value, false)));
                builder.AddContent(10, "×");
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.OpenElement(11, "input");
        builder.AddAttribute(12, "id", Id);
        builder.AddAttribute(13, "class", "k-input-inner");
        builder.AddAttribute(14, "autocomplete", "off");
        builder.AddAttribute(15, "value", _text);
        builder.AddAttribute(16, "placeholder", values.Count == 0 ? Placeholder : null);
        builder.AddAttribute(17, "disabled", !Enabled);
        builder.AddAttribute(18, "readonly", !Filterable);
        builder.AddAttribute(19, "onfocus", EventCallback.Factory.Create(this, () => _open = true));
        builder.AddAttribute(20, "onclick", EventCallback.Factory.Create(this, () => _open = true));
        builder.AddAttribute(21, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => { _text = e.Value?.ToString(); _open = true; }));
        builder.AddAttribute(22, "onfocusout", EventCallback.Factory.Create(this, () => _open = false));
        builder.CloseElement();
        if (_open && Enabled)
        {
            builder.OpenElement(23, "ul");
            builder.AddAttribute(24, "class", "k-popup k-list-ul");
            builder.AddAttribute(25, "style", "position:absolute;top:100%;left:0;z-index:1000;min-width:100%;max-height:300px;overflow:auto;list-style:none;margin:0;padding:0;");
            foreach (var item in items.Where(i => !values.Contains(ValueOf(i)) && (string.IsNullOrEmpty(_text) || (TextOf(i) ?? "").Contains(_text, StringComparison.OrdinalIgnoreCase))))
            {
                var value = ValueOf(item);
                builder.OpenElement(26, "li");
                builder.AddAttribute(27, "class", "k-list-item");
                builder.AddAttribute(28, "onmousedown", EventCallback.Factory.Create(this, () => ChangeAsync(value, true)));
                builder.AddEventPreventDefaultAttribute(30, "onmousedown", true);
                builder.AddContent(29, TextOf(item));
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
