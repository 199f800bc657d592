// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Collections;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.DataSource;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

public class TelerikMultiColumnComboBox<TItem, TValue> : TelerikComboBoxBase<TItem, TValue>
{
    [Parameter] public RenderFragment MultiColumnComboBoxColumns { get; set; }
    [Parameter] public RenderFragment MultiColumnComboBoxPrefixTemplate { get; set; }
    [Parameter] public RenderFragment PrefixTemplate { get; set; }
    [Parameter] public RenderFragment HeaderTemplate { get; set; }
    [Parameter] public EventCallback<MultiColumnComboBoxReadEventArgs> OnRead { get; set; }
    [Parameter] public string ListWidth { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public string MinWidth { get; set; }
    /// <summary>
    /// ShowClearButton defaults to false in this stub, while Telerik's defaults to true.
    /// </summary>
    [Parameter] public bool ShowClearButton { get; set; }
    [Parameter] public bool AutoClose { get; set; } = true;

    private readonly List<MultiColumnComboBoxColumn> _columns = new();

    protected override bool HasRead => OnRead.HasDelegate;
    protected override string PopupStyle => $"{(ListWidth != null ? $"width:{ListWidth};" : "")}{(Height != null ? $"max-height:{Height};" : "")}";

    protected override async Task<IEnumerable> ReadAsync(DataSourceRequest request)
    {
        var args = new MultiColumnComboBoxReadEventArgs { Request = request };
        await OnRead.InvokeAsync(args);
        return args.Data;
    }

    protected override void RenderPrefix(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<List<MultiColumnComboBoxColumn>>>(0);
        builder.AddComponentParameter(1, "Value", _columns);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", MultiColumnComboBoxColumns);
        builder.CloseComponent();
        builder.AddContent(4, MultiColumnComboBoxPrefixTemplate);
        builder.AddContent(5, PrefixTemplate);
        if (MinWidth != null) builder.AddMarkupContent(6, $"<span style=\"min-width:{MinWidth}\"></span>");
        if (ShowClearButton && Value != null)
        {
            builder.OpenElement(7, "button");
            builder.AddAttribute(8, "type", "button");
            builder.AddAttribute(9, "class", "k-clear-value k-button k-button-flat");
            builder.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, async () => { await SetValueAsync(default); await OnChange.InvokeAsync(Value); }));
            builder.AddContent(11, "×");
            builder.CloseElement();
        }
    }

    protected override void RenderList(RenderTreeBuilder builder, List<TItem> items)
    {
        builder.AddContent(0, HeaderTemplate);
        builder.OpenElement(1, "table");
        builder.AddAttribute(2, "class", "k-table k-data-table");
        builder.OpenElement(3, "thead");
        builder.OpenElement(4, "tr");
        foreach (var column in _columns)
        {
            builder.OpenElement(5, "th");
            builder.AddAttribute(6, "style", column.Width != null ? $"width:{column.Width}" : null);
            builder.AddContent(7, column.Title ?? column.Field);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(8, "tbody");
        foreach (var item in items)
        {
            builder.OpenElement(9, "tr");
            builder.AddAttribute(10, "class", Equals(ValueOf(item), Value) ? "k-table-row k-selected" : "k-table-row");
            builder.AddAttribute(11, "style", "cursor:pointer;");
            builder.AddAttribute(12, "onmousedown", EventCallback.Factory.Create(this, () => SelectAsync(item)));
            builder.AddEventPreventDefaultAttribute(16, "onmousedown", true);
            foreach (var column in _columns)
            {
                builder.OpenElement(13, "td");
                if (column.Template != null) builder.AddContent(14, column.Template(item));
                else builder.AddContent(15, DataSourceQuery.GetValue(item, column.Field)?.ToString());
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}
