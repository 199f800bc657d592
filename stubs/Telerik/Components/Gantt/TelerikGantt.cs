// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

// The tasks show as a plain table of the declared columns and each task's template.
public class TelerikGantt<TItem> : ComponentBase, IGanttColumnHost
{
    private readonly List<GanttColumn> _columns = new();

    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public string IdField { get; set; }
    [Parameter] public string ParentIdField { get; set; }
    [Parameter] public string ExpandField { get; set; }
    [Parameter] public string StartField { get; set; }
    [Parameter] public string EndField { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public bool Pageable { get; set; }
    [Parameter] public bool Sortable { get; set; }
    [Parameter] public bool Navigable { get; set; }
    [Parameter] public bool Reorderable { get; set; }
    [Parameter] public ReorderBy ReorderBy { get; set; }
    [Parameter] public GanttNavigationMode NavigationMode { get; set; }
    [Parameter] public bool ReadOnly { get; set; }
    [Parameter] public bool AllowRowReorder { get; set; }
    [Parameter] public EventCallback OnRowDrop { get; set; }
    [Parameter] public EventCallback OnRowDrag { get; set; }
    [Parameter] public RenderFragment<object> GanttTaskTemplate { get; set; }
    [Parameter] public RenderFragment<GanttTooltipTemplateContext> GanttTooltipTemplate { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }

    void IGanttColumnHost.AddColumn(GanttColumn column)
    {
        _columns.Add(column);
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<IGanttColumnHost>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "k-gantt");
        builder.AddAttribute(6, "style", Height != null ? $"height: {Height}; overflow: auto;" : null);
        builder.OpenElement(7, "table");
        builder.AddAttribute(8, "class", "k-table");
        builder.OpenElement(9, "tr");
        foreach (var column in _columns)
        {
            builder.OpenElement(10, "th");
            builder.AddAttribute(11, "class", column.HeaderClass);
            builder.AddAttribute(12, "style", $"width: {column.Width}");
            builder.AddContent(13, column.HeaderText);
            builder.CloseElement();
        }
        builder.AddMarkupContent(14, "<th></th>");
        builder.CloseElement();
        foreach (var item in Data ?? Enumerable.Empty<TItem>())
        {
            builder.OpenElement(15, "tr");
            foreach (var column in _columns)
            {
                builder.OpenElement(16, "td");
                if (column.Template != null) builder.AddContent(17, column.Template(item));
                else builder.AddContent(18, DataSourceQuery.GetValue(item, column.Field));
                builder.CloseElement();
            }
            builder.OpenElement(19, "td");
            if (GanttTaskTemplate != null) builder.AddContent(20, GanttTaskTemplate(item));
            else builder.AddContent(21, $"{DataSourceQuery.GetValue(item, StartField)} - {DataSourceQuery.GetValue(item, EndField)}");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}
