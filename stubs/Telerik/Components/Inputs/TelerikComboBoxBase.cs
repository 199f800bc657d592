// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Collections;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.DataSource;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

// Shared by the combo boxes: a text input with a popup list, filtered locally or through OnRead.
public abstract class TelerikComboBoxBase<TItem, TValue> : TelerikInputBase<TValue>
{
    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public string TextField { get; set; }
    [Parameter] public string ValueField { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public bool Filterable { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public bool AutoCompleteMode { get; set; }
    [Parameter] public EventCallback<object> OnChange { get; set; }

    protected bool IsOpen;
    private string _text;
    private List<TItem> _readItems;
    private TItem _selected;
    private bool _hasSelected;
    private CancellationTokenSource _pending;

    protected abstract bool HasRead { get; }
    protected abstract Task<IEnumerable> ReadAsync(DataSourceRequest request);
    protected abstract void RenderList(RenderTreeBuilder builder, List<TItem> items);
    protected virtual StringFilterOperator Operator => StringFilterOperator.Contains;
    protected virtual int Delay => 0;
    protected virtual bool AllowCustomValue => false;

    protected override async Task OnInitializedAsync()
    {
        if (HasRead) await LoadAsync(null);
    }

    public void Open() => InvokeAsync(() => { IsOpen = true; StateHasChanged(); });

    public void Rebind() => InvokeAsync(async () => { await LoadAsync(_text); StateHasChanged(); });

    private async Task LoadAsync(string text)
    {
        var request = new DataSourceRequest();
        // The typed text becomes a filter in the request even when Filterable is false, whereas
        // Telerik sends a filter to OnRead only for a filterable combo box.
        if (!string.IsNullOrEmpty(text))
            request.Filters.Add(new FilterDescriptor { Member = TextField, MemberType = typeof(string), Operator = Operator == StringFilterOperator.StartsWith ? FilterOperator.StartsWith : FilterOperator.Contains, Value = text });
        _readItems = (await ReadAsync(request))?.Cast<TItem>().ToList() ?? new List<TItem>();
    }

    protected TValue ValueOf(TItem item) => ConvertTo<TValue>(DataSourceQuery.GetValue(item, ValueField));

    protected string TextOf(TItem item) => DataSourceQuery.GetValue(item, TextField)?.ToString();

    private List<TItem> Items()
    {
        var items = HasRead ? _readItems ?? new List<TItem>() : (Data ?? Enumerable.Empty<TItem>()).ToList();
        // Filterable is ignored here, so any non-empty typed text narrows the local list, unlike
        // Telerik, which filters only when Filterable is true.
        if (HasRead || string.IsNullOrEmpty(_text)) return items;
        return items.Where(i => Operator == StringFilterOperator.StartsWith
            ? (TextOf(i) ?? "").StartsWith(_text, StringComparison.OrdinalIgnoreCase)
            : (TextOf(i) ?? "").Contains(_text, StringComparison.OrdinalIgnoreCase)).ToList();
    }

    private string DisplayText()
    {
        if (_text != null) return _text;
        if (Value == null) return null;
        var match = (Data ?? Enumerable.Empty<TItem>()).Concat(_readItems ?? new List<TItem>()).FirstOrDefault(i => Equals(ValueOf(i), Value));
        if (match != null) { _selected = match; _hasSelected = true; }
        if (_hasSelected && Equals(ValueOf(_selected), Value)) return TextOf(_selected);
        return AllowCustomValue ? Value?.ToString() : null;
    }

    protected async Task SelectAsync(TItem item)
    {
        _selected = item;
        _hasSelected = true;
        _text = null;
        IsOpen = false;
        await SetValueAsync(ValueOf(item));
        await OnChange.InvokeAsync(Value);
    }

    private async Task InputAsync(ChangeEventArgs e)
    {
        _text = e.Value?.ToString();
        IsOpen = true;
        if (!HasRead) return;
        _pending?.Cancel();
        var pending = _pending = new CancellationTokenSource();
        try
        {
            await Task.Delay(Delay, pending.Token);
        }
        catch (TaskCanceledException)
        {
            return;
        }
        await LoadAsync(_text);
    }

    private async Task CommitAsync()
    {
        if (_text == null) return;
        if (_text.Length == 0)
        {
            _text = null;
            await SetValueAsync(default);
            await OnChange.InvokeAsync(Value);
        }
        else if (AllowCustomValue && typeof(TValue) == typeof(string))
        {
            await SetValueAsync((TValue)(object)_text);
            await OnChange.InvokeAsync(Value);
        }
    }

    private void Close()
    {
        IsOpen = false;
        if (!AllowCustomValue) _text = null;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", $"k-combobox k-input{InvalidClass}");
        builder.AddAttribute(2, "style", $"position:relative;display:inline-flex;{(Width != null ? $"width:{Width};" : "")}");
        RenderPrefix(builder);
        builder.OpenElement(3, "input");
        builder.AddAttribute(4, "id", Id);
        builder.AddAttribute(5, "class", "k-input-inner");
        builder.AddAttribute(6, "autocomplete", "off");
        builder.AddAttribute(7, "value", DisplayText());
        builder.AddAttribute(8, "placeholder", Placeholder);
        builder.AddAttribute(9, "disabled", !Enabled);
        builder.AddAttribute(10, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, InputAsync));
        builder.AddAttribute(11, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, CommitAsync));
        builder.AddAttribute(12, "onfocusout", EventCallback.Factory.Create(this, Close));
        builder.CloseElement();
        builder.OpenElement(13, "button");
        builder.AddAttribute(14, "type", "button");
        builder.AddAttribute(15, "class", "k-input-button k-button");
        builder.AddAttribute(16, "tabindex", "-1");
        builder.AddAttribute(17, "disabled", !Enabled);
        builder.AddAttribute(18, "onclick", EventCallback.Factory.Create(this, () => IsOpen = !IsOpen));
        builder.AddContent(19, "▾");
        builder.CloseElement();
        if (IsOpen && Enabled)
        {
            builder.OpenElement(20, "div");
            builder.AddAttribute(21, "class", "k-popup k-list-container");
            builder.AddAttribute(22, "style", $"position:absolute;top:100%;left:0;z-index:1000;min-width:100%;max-height:300px;overflow:auto;{PopupStyle}");
            RenderList(builder, Items());
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    protected virtual string PopupStyle => "";

    protected virtual void RenderPrefix(RenderTreeBuilder builder)
    {
    }
}
