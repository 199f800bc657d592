// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Collections;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor.Components.Common.Grid.State;
using Telerik.DataSource;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

public class TelerikGrid<TItem> : ComponentBase, IGridOwner
{
    [Parameter] public IEnumerable<TItem> Data { get; set; }
    [Parameter] public RenderFragment GridColumns { get; set; }
    [Parameter] public RenderFragment GridToolBarTemplate { get; set; }
    [Parameter] public RenderFragment GridSettings { get; set; }
    [Parameter] public RenderFragment GridExport { get; set; }
    [Parameter] public RenderFragment GridAggregates { get; set; }
    [Parameter] public bool Sortable { get; set; }
    [Parameter] public SortMode SortMode { get; set; }
    [Parameter] public bool Pageable { get; set; }
    [Parameter] public int PageSize { get; set; } = 10;
    [Parameter] public EventCallback<int> PageSizeChanged { get; set; }
    [Parameter] public Expression<Func<int>> PageSizeExpression { get; set; }
    [Parameter] public bool Groupable { get; set; }
    /// <summary>
    /// Resizable, Reorderable and Navigable are never read in this stub, so columns cannot be
    /// resized or dragged and there is no keyboard navigation; in Telerik these turn on column
    /// resizing, column reordering and keyboard navigation.
    /// </summary>
    [Parameter] public bool Resizable { get; set; }
    [Parameter] public bool Reorderable { get; set; }
    [Parameter] public bool Navigable { get; set; }
    [Parameter] public bool ShowColumnMenu { get; set; }
    [Parameter] public bool Visible { get; set; } = true;
    [Parameter] public GridFilterMode FilterMode { get; set; }
    [Parameter] public GridScrollMode ScrollMode { get; set; }
    [Parameter] public GridSelectionMode SelectionMode { get; set; }
    [Parameter] public IEnumerable<TItem> SelectedItems { get; set; }
    [Parameter] public EventCallback<IEnumerable<TItem>> SelectedItemsChanged { get; set; }
    [Parameter] public GridEditMode EditMode { get; set; }
    [Parameter] public string Height { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public EventCallback<GridStateEventArgs<TItem>> OnStateInit { get; set; }
    [Parameter] public EventCallback<GridStateEventArgs<TItem>> OnStateChanged { get; set; }
    [Parameter] public EventCallback<GridReadEventArgs> OnRead { get; set; }
    [Parameter] public EventCallback<GridRowClickEventArgs> OnRowClick { get; set; }
    [Parameter] public EventCallback<GridCommandEventArgs> OnCreate { get; set; }
    [Parameter] public EventCallback<GridCommandEventArgs> OnUpdate { get; set; }
    [Parameter] public EventCallback<GridCommandEventArgs> OnDelete { get; set; }

    private readonly List<ComponentBase> _parts = new();
    private List<GroupDescriptor> _groups = new();
    private List<SortDescriptor> _sorts = new();
    private List<IFilterDescriptor> _filters = new();
    private IFilterDescriptor _searchFilter;
    private List<GridColumnState> _columnStates = new();
    private List<TItem> _selected = new();
    private int _page = 1;
    private IEnumerable _readData;
    private int _readTotal;
    private TItem _editItem;
    private TItem _originalItem;
    private bool _editing;
    private bool _inserting;
    private string _editField;
    private GridColumn _filterColumn;
    private CompositeFilterDescriptor _filterDraft;
    private FilterOperator _draftOperator;
    private string _draftValue;
    private bool _columnMenuOpen;
    private string _exportHref;
    private string _exportName;

    private IEnumerable<ComponentBase> Columns => _parts.Where(p => p is GridColumn or GridCommandColumn or GridCheckboxColumn);
    private T Part<T>() where T : ComponentBase => _parts.OfType<T>().FirstOrDefault();

    private bool _attached;

    protected override async Task OnInitializedAsync()
    {
        _attached = true;
        var args = new GridStateEventArgs<TItem> { GridState = new GridState<TItem>() };
        await OnStateInit.InvokeAsync(args);
        ApplyState(args.GridState);
        if (OnRead.HasDelegate) await ReadAsync();
    }

    protected override void OnParametersSet()
    {
        if (SelectedItems != null && !ReferenceEquals(SelectedItems, _selected)) _selected = SelectedItems.ToList();
    }

    public GridState<TItem> GetState() => new GridState<TItem>
    {
        GroupDescriptors = _groups.ToList(),
        SortDescriptors = _sorts.ToList(),
        FilterDescriptors = _filters.ToList(),
        SearchFilter = _searchFilter,
        ColumnStates = _columnStates.ToList(),
        Page = _page,
        SelectedItems = _selected.ToList(),
        EditItem = _editing ? _editItem : default,
        OriginalEditItem = _editing && !_inserting ? _originalItem : default,
        InsertedItem = _inserting ? _editItem : default
    };

    public async Task SetStateAsync(GridState<TItem> state)
    {
        ApplyState(state);
        state ??= new GridState<TItem>();
        if (state.SelectedItems != null)
        {
            _selected = state.SelectedItems.ToList();
            await SelectedItemsChanged.InvokeAsync(_selected);
        }
        _editing = state.EditItem != null || state.InsertedItem != null;
        _inserting = state.InsertedItem != null;
        _editItem = _inserting ? state.InsertedItem : state.EditItem;
        _originalItem = state.OriginalEditItem;
        await RefreshAsync();
    }

    // A grid instance that was never rendered has nothing to rebind.
    public void Rebind()
    {
        if (_attached) _ = InvokeAsync(RefreshAsync);
    }

    private void ApplyState(GridState<TItem> state)
    {
        state ??= new GridState<TItem>();
        _groups = state.GroupDescriptors?.ToList() ?? new();
        _sorts = state.SortDescriptors?.ToList() ?? new();
        _filters = state.FilterDescriptors?.Where(f => f != null).ToList() ?? new();
        _searchFilter = state.SearchFilter;
        _columnStates = state.ColumnStates?.ToList() ?? new();
        _page = state.Page ?? 1;
    }

    private async Task RefreshAsync()
    {
        if (OnRead.HasDelegate) await ReadAsync();
        StateHasChanged();
    }

    private async Task ChangedAsync(string propertyName)
    {
        await OnStateChanged.InvokeAsync(new GridStateEventArgs<TItem> { GridState = GetState(), PropertyName = propertyName });
        await RefreshAsync();
    }

    private IEnumerable<IFilterDescriptor> AllFilters() => _searchFilter == null ? _filters : _filters.Append(_searchFilter);

    private async Task ReadAsync()
    {
        var request = new DataSourceRequest
        {
            Page = _page,
            PageSize = Pageable ? PageSize : 0,
            Sorts = _sorts.ToList(),
            Filters = AllFilters().Select(Copy).ToList(),
            Groups = _groups.ToList()
        };
        var args = new GridReadEventArgs { Request = request };
        await OnRead.InvokeAsync(args);
        _readData = args.Data;
        _readTotal = args.Total;
    }

    private static IFilterDescriptor Copy(IFilterDescriptor filter)
    {
        if (filter is not CompositeFilterDescriptor composite)
            return filter is FilterDescriptor f ? new FilterDescriptor { Member = f.Member, MemberType = f.MemberType, Operator = f.Operator, Value = f.Value } : filter;
        var copy = new CompositeFilterDescriptor { LogicalOperator = composite.LogicalOperator };
        foreach (var child in composite.FilterDescriptors) copy.FilterDescriptors.Add(Copy(child));
        return copy;
    }

    // Client-side view: filtered and sorted rows of Data.
    private List<TItem> ProcessedData()
    {
        var items = DataSourceQuery.Filter(Data ?? Enumerable.Empty<TItem>(), AllFilters());
        var sorts = _groups.Select(g => new SortDescriptor { Member = g.Member, SortDirection = g.SortDirection }).Concat(_sorts);
        return DataSourceQuery.Sort(items, sorts).ToList();
    }

    private (IEnumerable view, int total, List<TItem> all) View()
    {
        if (OnRead.HasDelegate) return (_readData ?? Array.Empty<object>(), _readTotal, Leaves(_readData).ToList());
        var all = ProcessedData();
        IEnumerable<TItem> page = all;
        if (Pageable && PageSize > 0)
        {
            _page = Math.Max(1, Math.Min(_page, (all.Count + PageSize - 1) / PageSize));
            page = all.Skip((_page - 1) * PageSize).Take(PageSize);
        }
        if (_groups.Count > 0) return (DataSourceQuery.Group(page, _groups), all.Count, all);
        return (page.ToList(), all.Count, all);
    }

    private static IEnumerable<TItem> Leaves(IEnumerable items)
    {
        foreach (var item in items ?? Array.Empty<object>())
        {
            if (item is AggregateFunctionsGroup group)
                foreach (var leaf in Leaves(group.Items)) yield return leaf;
            else if (item is TItem row) yield return row;
        }
    }

    void IGridOwner.Register(ComponentBase part)
    {
        if (!_parts.Contains(part)) _parts.Add(part);
        StateHasChanged();
    }

    void IGridOwner.Unregister(ComponentBase part)
    {
        if (_parts.Remove(part)) StateHasChanged();
    }

    async Task IGridOwner.SearchAsync(string text, IList<string> fields)
    {
        if (string.IsNullOrEmpty(text))
        {
            _searchFilter = null;
        }
        else
        {
            var composite = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
            // With no Fields given, this stub searches every string column, hidden ones included,
            // unlike Telerik, which by default searches only the string fields of the visible
            // columns.
            var names = fields ?? Columns.OfType<GridColumn>().Where(c => c.Field != null && MemberType(c.Field) == typeof(string)).Select(c => c.Field).ToList();
            foreach (var name in names)
                composite.FilterDescriptors.Add(new FilterDescriptor { Member = name, MemberType = typeof(string), Operator = FilterOperator.Contains, Value = text });
            _searchFilter = composite.FilterDescriptors.Count > 0 ? composite : null;
        }
        _page = 1;
        await ChangedAsync("SearchFilter");
    }

    /// <summary>
    /// Add, Edit and Cancel change the edit state here without raising any event, unlike Telerik,
    /// which first fires OnAdd, OnEdit or OnCancel and lets the handler cancel the action.
    /// </summary>
    async Task IGridOwner.CommandAsync(string command, object item)
    {
        switch (command)
        {
            case "Add":
                _editItem = Activator.CreateInstance<TItem>();
                _originalItem = default;
                _editing = _inserting = true;
                break;
            case "Edit":
                _originalItem = (TItem)item;
                _editItem = Clone((TItem)item);
                _editing = true;
                _inserting = false;
                break;
            case "Save":
                await SaveAsync();
                break;
            case "Cancel":
                CloseEdit();
                break;
            case "Delete":
                await OnDelete.InvokeAsync(new GridCommandEventArgs { Item = item });
                break;
            case "ExcelExport":
                Export();
                break;
        }
        await RefreshAsync();
    }

    private async Task SaveAsync()
    {
        if (!_editing) return;
        var args = new GridCommandEventArgs { Item = _editItem };
        var inserting = _inserting;
        CloseEdit();
        await (inserting ? OnCreate : OnUpdate).InvokeAsync(args);
    }

    private void CloseEdit()
    {
        _editing = _inserting = false;
        _editItem = _originalItem = default;
        _editField = null;
    }

    private static TItem Clone(TItem item)
        => item == null ? item : (TItem)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, null);

    private Type MemberType(string field) => DataSourceQuery.GetMemberType(typeof(TItem), field);

    /// <summary>
    /// This stub writes quoted CSV text into a data URL and shows it as a download link in the
    /// toolbar, which the user must then click, unlike Telerik's Excel export, which builds an
    /// .xlsx file and starts its download directly.
    /// </summary>
    private void Export()
    {
        var settings = Part<GridExcelExport>();
        var columns = Columns.OfType<GridColumn>().Where(c => c.Field != null && IsVisible(c)).ToList();
        var rows = OnRead.HasDelegate || settings?.AllPages != true ? Leaves(View().view) : ProcessedData();
        var csv = new StringBuilder();
        string Cell(object value) => "\"" + (value?.ToString() ?? "").Replace("\"", "\"\"") + "\"";
        csv.AppendLine(string.Join(",", columns.Select(c => Cell(c.Title ?? c.Field))));
        foreach (var row in rows) csv.AppendLine(string.Join(",", columns.Select(c => Cell(Format(c, row)))));
        _exportName = (settings?.FileName ?? "export") + ".csv";
        _exportHref = "data:text/csv;charset=utf-8," + Uri.EscapeDataString(csv.ToString());
    }

    private static string Format(GridColumn column, object item)
    {
        if (column.Field == null) return null;
        var value = DataSourceQuery.GetValue(item, column.Field);
        return string.IsNullOrEmpty(column.DisplayFormat) ? value?.ToString() : string.Format(CultureInfo.CurrentCulture, column.DisplayFormat, value);
    }

    private bool IsVisible(ComponentBase column)
    {
        if (column is GridColumn c)
            return _columnStates.FirstOrDefault(s => s.Field != null && s.Field == c.Field)?.Visible ?? c.Visible;
        return true;
    }

    private async Task SortAsync(GridColumn column)
    {
        var current = _sorts.FirstOrDefault(s => s.Member == column.Field);
        if (SortMode != SortMode.Multiple) _sorts.RemoveAll(s => s != current);
        if (current == null) _sorts.Add(new SortDescriptor { Member = column.Field });
        else if (current.SortDirection == ListSortDirection.Ascending) current.SortDirection = ListSortDirection.Descending;
        else _sorts.Remove(current);
        await ChangedAsync("SortDescriptors");
    }

    private async Task GroupAsync(string member, bool add)
    {
        _groups.RemoveAll(g => g.Member == member);
        if (add) _groups.Add(new GroupDescriptor { Member = member, MemberType = MemberType(member) });
        _page = 1;
        await ChangedAsync("GroupDescriptors");
    }

    private CompositeFilterDescriptor ColumnFilter(string field)
        => _filters.OfType<CompositeFilterDescriptor>().FirstOrDefault(f => f.FilterDescriptors.SelectMemberDescriptors().OfType<FilterDescriptor>().Any(d => d.Member == field));

    private void OpenFilter(GridColumn column)
    {
        if (_filterColumn == column) { _filterColumn = null; return; }
        _filterColumn = column;
        var existing = ColumnFilter(column.Field);
        _filterDraft = existing == null ? new CompositeFilterDescriptor() : (CompositeFilterDescriptor)Copy(existing);
        var first = _filterDraft.FilterDescriptors.FirstOrDefault() as FilterDescriptor;
        _draftOperator = first?.Operator ?? (MemberType(column.Field) == typeof(string) ? FilterOperator.Contains : FilterOperator.IsEqualTo);
        _draftValue = first?.Value is DateTime d ? d.ToString("yyyy-MM-dd") : first?.Value?.ToString();
    }

    private async Task ApplyFilterAsync(GridColumn column, CompositeFilterDescriptor filter)
    {
        _filters.Remove(ColumnFilter(column.Field));
        if (filter != null && filter.FilterDescriptors.Count > 0) _filters.Add(filter);
        _filterColumn = null;
        _page = 1;
        await ChangedAsync("FilterDescriptors");
    }

    private CompositeFilterDescriptor DraftFromInput(GridColumn column)
    {
        if (_filterColumn?.FilterMenuTemplate != null || _filterColumn?.FilterMenuType == FilterMenuType.CheckBoxList) return _filterDraft;
        var type = MemberType(column.Field) ?? typeof(string);
        var composite = new CompositeFilterDescriptor();
        var needsValue = _draftOperator is not (FilterOperator.IsNull or FilterOperator.IsNotNull or FilterOperator.IsEmpty or FilterOperator.IsNotEmpty);
        if (needsValue && string.IsNullOrEmpty(_draftValue)) return composite;
        object value = null;
        if (needsValue)
        {
            try { value = FieldEditor.Parse(_draftValue, type); } catch (Exception) { value = _draftValue; }
            if (value is DateTimeOffset o) value = o.DateTime;
        }
        composite.FilterDescriptors.Add(new FilterDescriptor { Member = column.Field, MemberType = type, Operator = _draftOperator, Value = value });
        return composite;
    }

    private async Task FilterRowAsync(GridColumn column, string text)
    {
        var type = MemberType(column.Field) ?? typeof(string);
        _draftOperator = type == typeof(string) ? FilterOperator.Contains : FilterOperator.IsEqualTo;
        _draftValue = text;
        var saved = _filterColumn;
        _filterColumn = null;
        await ApplyFilterAsync(column, DraftFromInput(column));
        _filterColumn = saved;
    }

    private async Task RowClickAsync(TItem item, MouseEventArgs e)
    {
        if (EditMode == GridEditMode.Incell && _editing && !Equals(item, _originalItem)) await SaveAsync();
        await OnRowClick.InvokeAsync(new GridRowClickEventArgs { Item = item });
        if (SelectionMode == GridSelectionMode.None) return;
        // Shift-click range selection is not handled here: in Multiple mode only Ctrl-click or a
        // checkbox column toggles one row, whereas Telerik also selects a range of rows on
        // Shift-click.
        if (SelectionMode == GridSelectionMode.Multiple && (e.CtrlKey || Columns.Any(c => c is GridCheckboxColumn)))
            await ToggleAsync(item);
        else
            await SelectAsync(new List<TItem> { item });
    }

    private async Task ToggleAsync(TItem item)
    {
        var selected = _selected.ToList();
        if (!selected.Remove(item))
        {
            if (SelectionMode == GridSelectionMode.Single) selected.Clear();
            selected.Add(item);
        }
        await SelectAsync(selected);
    }

    private async Task SelectAsync(List<TItem> items)
    {
        _selected = items;
        await SelectedItemsChanged.InvokeAsync(items);
        await OnStateChanged.InvokeAsync(new GridStateEventArgs<TItem> { GridState = GetState(), PropertyName = "SelectedItems" });
    }

    private async Task PageAsync(int page)
    {
        _page = Math.Max(1, page);
        await ChangedAsync("Page");
    }

    private async Task PageSizeAsync(string value)
    {
        PageSize = int.TryParse(value, out var size) ? size : int.MaxValue;
        _page = 1;
        await PageSizeChanged.InvokeAsync(PageSize);
        await ChangedAsync("PageSize");
    }

    private async Task ToggleColumnAsync(GridColumn column)
    {
        var visible = !IsVisible(column);
        _columnStates.RemoveAll(s => s.Field == column.Field);
        _columnStates.Add(new GridColumnState { Field = column.Field, Visible = visible });
        await ChangedAsync("ColumnStates");
    }

    private decimal? Sum(IEnumerable<TItem> rows, string field)
    {
        // Only Sum aggregates are computed in this stub, and the footer context carries only Sum;
        // Telerik's grid also supports Count, Average, Min and Max aggregates.
        if (!_parts.OfType<GridAggregate>().Any(a => a.Field == field && a.Aggregate == GridAggregateType.Sum)) return null;
        decimal sum = 0;
        foreach (var row in rows)
        {
            var value = DataSourceQuery.GetValue(row, field);
            if (value != null) sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }
        return sum;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!Visible) return;
        var (view, total, all) = View();
        var columns = Columns.Where(IsVisible).ToList();
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-grid " + Class);
        builder.AddAttribute(2, "style", $"{(Height != null ? $"height:{Height};" : "")}{(Width != null ? $"width:{Width};" : "")}");
        builder.OpenComponent<CascadingValue<IGridOwner>>(3);
        builder.AddComponentParameter(4, "Value", this);
        builder.AddComponentParameter(5, "IsFixed", true);
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)(b =>
        {
            b.AddContent(0, GridColumns);
            b.AddContent(1, GridSettings);
            b.AddContent(2, GridExport);
            b.AddContent(3, GridAggregates);
            if (GridToolBarTemplate != null || ShowColumnMenu || _exportHref != null)
            {
                b.OpenElement(4, "div");
                b.AddAttribute(5, "class", "k-toolbar k-grid-toolbar");
                b.AddContent(6, GridToolBarTemplate);
                if (_exportHref != null)
                {
                    b.OpenElement(7, "a");
                    b.AddAttribute(8, "href", _exportHref);
                    b.AddAttribute(9, "download", _exportName);
                    b.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => _exportHref = null));
                    b.AddContent(11, "⭳ " + _exportName);
                    b.CloseElement();
                }
                // ShowColumnMenu here puts one column chooser with show and hide checkboxes into
                // the toolbar, unlike Telerik, which adds a menu to each column header with
                // sorting, filtering and column chooser items.
                if (ShowColumnMenu) RenderColumnMenu(b);
                b.CloseElement();
            }
        }));
        builder.CloseComponent();
        if (Groupable || _groups.Count > 0) RenderGroupPanel(builder);
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "k-grid-content");
        builder.AddAttribute(9, "style", Height != null ? "overflow:auto;flex:1 1 auto;" : null);
        builder.OpenElement(10, "table");
        builder.AddAttribute(11, "class", "k-table k-grid-table");
        RenderHeader(builder, columns, all);
        builder.OpenElement(12, "tbody");
        // The rows have the grid cascaded too, for the command buttons in them.
        builder.OpenComponent<CascadingValue<IGridOwner>>(17);
        builder.AddComponentParameter(18, "Value", this);
        builder.AddComponentParameter(19, "IsFixed", true);
        builder.AddComponentParameter(20, "ChildContent", (RenderFragment)(rows =>
        {
            if (_editing && _inserting && EditMode != GridEditMode.Popup) RenderRow(rows, columns, _editItem, true);
            RenderItems(rows, columns, view, 0);
        }));
        builder.CloseComponent();
        builder.CloseElement();
        if (columns.OfType<GridColumn>().Any(c => c.FooterTemplate != null))
        {
            builder.OpenElement(13, "tfoot");
            builder.OpenElement(14, "tr");
            foreach (var column in columns)
            {
                builder.OpenElement(15, "td");
                if (column is GridColumn { FooterTemplate: not null } c)
                    builder.AddContent(16, c.FooterTemplate(new FooterTemplateContext { Sum = Sum(all, c.Field) }));
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        if (Pageable) RenderPager(builder, total);
        if (_editing && EditMode == GridEditMode.Popup) RenderPopup(builder, columns);
        builder.CloseElement();
    }

    private void RenderColumnMenu(RenderTreeBuilder b)
    {
        b.OpenElement(20, "span");
        b.AddAttribute(21, "class", "k-grid-column-menu");
        b.AddAttribute(22, "style", "position:relative;margin-left:auto;");
        b.OpenElement(23, "button");
        b.AddAttribute(24, "type", "button");
        b.AddAttribute(25, "class", "k-button k-button-flat");
        b.AddAttribute(26, "onclick", EventCallback.Factory.Create(this, () => _columnMenuOpen = !_columnMenuOpen));
        b.AddContent(27, "☰");
        b.CloseElement();
        if (_columnMenuOpen)
        {
            b.OpenElement(28, "div");
            b.AddAttribute(29, "class", "k-popup k-column-menu");
            foreach (var column in Columns.OfType<GridColumn>().Where(c => c.VisibleInColumnChooser && c.Title != null))
            {
                b.OpenElement(30, "label");
                b.AddAttribute(31, "style", "display:block;white-space:nowrap;");
                b.OpenElement(32, "input");
                b.AddAttribute(33, "type", "checkbox");
                b.AddAttribute(34, "checked", IsVisible(column));
                b.AddAttribute(35, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () => ToggleColumnAsync(column)));
                b.CloseElement();
                b.AddContent(36, " " + column.Title);
                b.CloseElement();
            }
            b.CloseElement();
        }
        b.CloseElement();
    }

    private void RenderGroupPanel(RenderTreeBuilder b)
    {
        b.OpenElement(40, "div");
        b.AddAttribute(41, "class", "k-grouping-header");
        foreach (var group in _groups.ToList())
        {
            var title = Columns.OfType<GridColumn>().FirstOrDefault(c => c.Field == group.Member)?.Title ?? group.Member;
            b.OpenElement(42, "span");
            b.AddAttribute(43, "class", "k-chip");
            b.AddContent(44, title + " ");
            b.OpenElement(45, "button");
            b.AddAttribute(46, "type", "button");
            b.AddAttribute(47, "class", "k-button k-button-flat");
            b.AddAttribute(48, "onclick", EventCallback.Factory.Create(this, () => GroupAsync(group.Member, false)));
            b.AddContent(49, "×");
            b.CloseElement();
            b.CloseElement();
        }
        b.CloseElement();
    }

    private void RenderHeader(RenderTreeBuilder b, List<ComponentBase> columns, List<TItem> all)
    {
        b.OpenElement(50, "colgroup");
        foreach (var column in columns)
        {
            b.OpenElement(51, "col");
            b.AddAttribute(52, "style", column switch
            {
                GridColumn c when c.Width != null => $"width:{c.Width}",
                GridCommandColumn c when c.Width != null => $"width:{c.Width}",
                GridCheckboxColumn c => $"width:{c.Width ?? "40px"}",
                _ => null
            });
            b.CloseElement();
        }
        b.CloseElement();
        b.OpenElement(53, "thead");
        b.OpenElement(54, "tr");
        foreach (var column in columns)
        {
            b.OpenElement(55, "th");
            b.AddAttribute(56, "class", "k-header");
            b.AddAttribute(57, "style", "position:relative;");
            if (column is GridCheckboxColumn checkbox)
            {
                if (checkbox.SelectAll && SelectionMode == GridSelectionMode.Multiple)
                {
                    var rows = checkbox.SelectAllMode == GridSelectAllMode.All ? all : Leaves(View().view).ToList();
                    b.OpenElement(58, "input");
                    b.AddAttribute(59, "type", "checkbox");
                    b.AddAttribute(60, "class", "k-checkbox");
                    b.AddAttribute(61, "checked", rows.Count > 0 && rows.All(_selected.Contains));
                    b.AddAttribute(62, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SelectAsync(e.Value is true ? rows : new List<TItem>())));
                    b.CloseElement();
                }
            }
            else if (column is GridCommandColumn command)
            {
                b.AddContent(63, command.Title);
            }
            else if (column is GridColumn c)
            {
                var sort = _sorts.FirstOrDefault(s => s.Member == c.Field);
                b.OpenElement(64, "span");
                b.AddAttribute(65, "class", "k-column-title");
                if (Sortable && c.Sortable && c.Field != null)
                {
                    b.AddAttribute(66, "style", "cursor:pointer;");
                    b.AddAttribute(67, "onclick", EventCallback.Factory.Create(this, () => SortAsync(c)));
                }
                b.AddContent(68, c.Title ?? c.Field);
                if (sort != null) b.AddContent(69, sort.SortDirection == ListSortDirection.Ascending ? " ▲" : " ▼");
                b.CloseElement();
                // Here a column is grouped through a header button and ungrouped through the chips
                // in the group panel, unlike Telerik, where the user drags a column header into
                // the group panel.
                if (Groupable && c.Groupable && c.Field != null && _groups.All(g => g.Member != c.Field))
                    RenderHeaderButton(b, "⊞", () => GroupAsync(c.Field, true));
                if (FilterMode == GridFilterMode.FilterMenu && c.Filterable && c.Field != null)
                {
                    RenderHeaderButton(b, ColumnFilter(c.Field) != null ? "▼" : "▽", () => { OpenFilter(c); return Task.CompletedTask; });
                    if (_filterColumn == c) RenderFilterMenu(b, c, all);
                }
            }
            b.CloseElement();
        }
        b.CloseElement();
        if (FilterMode == GridFilterMode.FilterRow)
        {
            b.OpenElement(70, "tr");
            b.AddAttribute(71, "class", "k-filter-row");
            foreach (var column in columns)
            {
                b.OpenElement(72, "td");
                if (column is GridColumn { Filterable: true, Field: not null } c)
                {
                    var current = ColumnFilter(c.Field)?.FilterDescriptors.FirstOrDefault() as FilterDescriptor;
                    b.OpenElement(73, "input");
                    b.AddAttribute(74, "class", "k-input k-textbox");
                    // The filter row offers no operator choice: a string column always filters
                    // with Contains and any other with IsEqualTo, applied when the input changes,
                    // unlike Telerik's filter row, which has an operator button beside each input.
                    b.AddAttribute(75, "type", MemberType(c.Field) is Type t && (Nullable.GetUnderlyingType(t) ?? t) == typeof(DateTime) ? "date" : "text");
                    b.AddAttribute(76, "value", current?.Value is DateTime d ? d.ToString("yyyy-MM-dd") : current?.Value?.ToString());
                    b.AddAttribute(77, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => FilterRowAsync(c, e.Value?.ToString())));
                    b.CloseElement();
                }
                b.CloseElement();
            }
            b.CloseElement();
        }
        b.CloseElement();
    }

    private void RenderHeaderButton(RenderTreeBuilder b, string text, Func<Task> onClick)
    {
        b.OpenElement(80, "button");
        b.AddAttribute(81, "type", "button");
        b.AddAttribute(82, "class", "k-button k-button-flat k-grid-header-menu");
        b.AddAttribute(83, "onclick", EventCallback.Factory.Create(this, onClick));
        b.AddContent(84, text);
        b.CloseElement();
    }

    private void RenderFilterMenu(RenderTreeBuilder b, GridColumn column, List<TItem> all)
    {
        b.OpenElement(90, "div");
        b.AddAttribute(91, "class", "k-popup k-grid-filter-popup");
        b.AddAttribute(92, "style", "position:absolute;z-index:100;top:100%;left:0;min-width:220px;font-weight:normal;");
        var type = MemberType(column.Field) ?? typeof(string);
        var plain = Nullable.GetUnderlyingType(type) ?? type;
        if (column.FilterMenuTemplate != null)
        {
            b.AddContent(93, column.FilterMenuTemplate(new FilterMenuTemplateContext { FilterDescriptor = _filterDraft }));
        }
        else if (column.FilterMenuType == FilterMenuType.CheckBoxList)
        {
            var source = OnRead.HasDelegate ? Leaves(_readData) : Data ?? Enumerable.Empty<TItem>();
            var values = source.Select(x => DataSourceQuery.GetValue(x, column.Field)).Distinct().OrderBy(x => x, Comparer<object>.Create(DataSourceQuery.Compare)).ToList();
            b.OpenElement(94, "div");
            b.AddAttribute(95, "style", "max-height:250px;overflow:auto;");
            foreach (var value in values)
            {
                var chosen = _filterDraft.FilterDescriptors.OfType<FilterDescriptor>().FirstOrDefault(f => DataSourceQuery.Compare(f.Value, value) == 0);
                b.OpenElement(96, "label");
                b.AddAttribute(97, "style", "display:block;white-space:nowrap;");
                b.OpenElement(98, "input");
                b.AddAttribute(99, "type", "checkbox");
                b.AddAttribute(100, "checked", chosen != null);
                b.AddAttribute(101, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () =>
                {
                    _filterDraft.LogicalOperator = FilterCompositionLogicalOperator.Or;
                    if (chosen != null) _filterDraft.FilterDescriptors.Remove(chosen);
                    else _filterDraft.FilterDescriptors.Add(new FilterDescriptor { Member = column.Field, MemberType = type, Operator = value == null ? FilterOperator.IsNull : FilterOperator.IsEqualTo, Value = value });
                }));
                b.CloseElement();
                b.AddContent(102, " " + (value?.ToString() ?? "(blank)"));
                b.CloseElement();
            }
            b.CloseElement();
        }
        else
        {
            // This default filter menu builds a single condition from one operator and one value,
            // unlike Telerik's default filter menu, which offers two conditions joined by a chosen
            // And or Or.
            var operators = plain == typeof(string)
                ? new[] { FilterOperator.Contains, FilterOperator.DoesNotContain, FilterOperator.StartsWith, FilterOperator.EndsWith, FilterOperator.IsEqualTo, FilterOperator.IsNotEqualTo, FilterOperator.IsEmpty, FilterOperator.IsNotEmpty, FilterOperator.IsNull, FilterOperator.IsNotNull }
                : new[] { FilterOperator.IsEqualTo, FilterOperator.IsNotEqualTo, FilterOperator.IsLessThan, FilterOperator.IsLessThanOrEqualTo, FilterOperator.IsGreaterThan, FilterOperator.IsGreaterThanOrEqualTo, FilterOperator.IsNull, FilterOperator.IsNotNull };
            b.OpenElement(103, "select");
            b.AddAttribute(104, "class", "k-input k-dropdownlist");
            b.AddAttribute(105, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => _draftOperator = Enum.Parse<FilterOperator>(e.Value.ToString())));
            foreach (var op in operators)
            {
                b.OpenElement(106, "option");
                b.AddAttribute(107, "value", op.ToString());
                b.AddAttribute(108, "selected", op == _draftOperator);
                b.AddContent(109, op.ToString());
                b.CloseElement();
            }
            b.CloseElement();
            b.OpenElement(110, "input");
            b.AddAttribute(111, "class", "k-input k-textbox");
            b.AddAttribute(112, "type", plain == typeof(DateTime) || plain == typeof(DateTimeOffset) ? "date" : plain == typeof(bool) || plain == typeof(string) || plain.IsEnum ? "text" : "number");
            b.AddAttribute(113, "value", _draftValue);
            b.AddAttribute(114, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => _draftValue = e.Value?.ToString()));
            b.CloseElement();
        }
        b.OpenElement(115, "div");
        b.AddAttribute(116, "class", "k-actions");
        b.OpenElement(117, "button");
        b.AddAttribute(118, "type", "button");
        b.AddAttribute(119, "class", "k-button k-button-solid-primary");
        b.AddAttribute(120, "onclick", EventCallback.Factory.Create(this, () => ApplyFilterAsync(column, DraftFromInput(column))));
        b.AddContent(121, "Filter");
        b.CloseElement();
        b.OpenElement(122, "button");
        b.AddAttribute(123, "type", "button");
        b.AddAttribute(124, "class", "k-button");
        b.AddAttribute(125, "onclick", EventCallback.Factory.Create(this, () => ApplyFilterAsync(column, null)));
        b.AddContent(126, "Clear");
        b.CloseElement();
        b.CloseElement();
        b.CloseElement();
    }

    private void RenderItems(RenderTreeBuilder b, List<ComponentBase> columns, IEnumerable items, int level)
    {
        foreach (var entry in items ?? Array.Empty<object>())
        {
            if (entry is AggregateFunctionsGroup group)
            {
                var title = Columns.OfType<GridColumn>().FirstOrDefault(c => c.Field == group.Member)?.Title ?? group.Member;
                b.OpenElement(130, "tr");
                b.AddAttribute(131, "class", "k-grouping-row");
                b.OpenElement(132, "td");
                b.AddAttribute(133, "colspan", columns.Count);
                b.AddAttribute(134, "style", $"padding-left:{level + 0.5}rem;font-weight:bold;");
                b.AddContent(135, $"{title}: {group.Key}");
                b.CloseElement();
                b.CloseElement();
                RenderItems(b, columns, group.Items, level + 1);
                if (columns.OfType<GridColumn>().Any(c => c.GroupFooterTemplate != null))
                {
                    var rows = Leaves(group.Items).ToList();
                    b.OpenElement(136, "tr");
                    b.AddAttribute(137, "class", "k-group-footer");
                    foreach (var column in columns)
                    {
                        b.OpenElement(138, "td");
                        if (column is GridColumn { GroupFooterTemplate: not null } c)
                            b.AddContent(139, c.GroupFooterTemplate(new FooterTemplateContext { Sum = Sum(rows, c.Field) }));
                        b.CloseElement();
                    }
                    b.CloseElement();
                }
            }
            else if (entry is TItem item)
            {
                var editing = _editing && !_inserting && EditMode != GridEditMode.Popup && Equals(item, _originalItem);
                RenderRow(b, columns, editing ? _editItem : item, editing, item);
            }
        }
    }

    private void RenderRow(RenderTreeBuilder b, List<ComponentBase> columns, TItem item, bool editing, TItem original = default)
    {
        var rowItem = original ?? item;
        b.OpenElement(140, "tr");
        b.AddAttribute(141, "class", _selected.Contains(rowItem) ? "k-master-row k-selected" : "k-master-row");
        b.AddAttribute(142, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => RowClickAsync(rowItem, e)));
        foreach (var column in columns)
        {
            b.OpenElement(143, "td");
            switch (column)
            {
                case GridCheckboxColumn:
                    b.OpenElement(144, "input");
                    b.AddAttribute(145, "type", "checkbox");
                    b.AddAttribute(146, "class", "k-checkbox");
                    b.AddAttribute(147, "checked", _selected.Contains(rowItem));
                    b.AddAttribute(148, "onclick:stopPropagation", true);
                    b.AddAttribute(149, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () => ToggleAsync(rowItem)));
                    b.CloseElement();
                    break;
                case GridCommandColumn command:
                    b.OpenComponent<CascadingValue<GridRowContext>>(150);
                    b.AddComponentParameter(151, "Value", new GridRowContext { Item = item, Editing = editing });
                    b.AddComponentParameter(152, "ChildContent", command.ChildContent?.Invoke(item));
                    b.CloseComponent();
                    break;
                case GridColumn c:
                    if (c.TextAlign != null) b.AddAttribute(153, "style", $"text-align:{c.TextAlign.ToString().ToLowerInvariant()}");
                    var cellEditing = editing && c.Editable && (c.Field != null || c.EditorTemplate != null) && (EditMode != GridEditMode.Incell || _editField == c.Field);
                    if (EditMode == GridEditMode.Incell && c.Editable && c.Field != null && !cellEditing)
                        b.AddAttribute(154, "onclick", EventCallback.Factory.Create(this, () => StartCellEditAsync(rowItem, c.Field)));
                    if (cellEditing)
                    {
                        if (c.EditorTemplate != null) b.AddContent(155, c.EditorTemplate(item));
                        else FieldEditor.Render(b, this, item, c.Field, null, true, null);
                        // In-cell edits are saved only by this check button or by clicking a row
                        // of another item, unlike Telerik, whose in-cell editing also commits the
                        // change when the cell loses focus.
                        if (EditMode == GridEditMode.Incell)
                        {
                            b.OpenElement(156, "button");
                            b.AddAttribute(157, "type", "button");
                            b.AddAttribute(158, "class", "k-button k-button-flat");
                            b.AddAttribute(159, "onclick", EventCallback.Factory.Create(this, SaveAsync));
                            b.AddAttribute(160, "onclick:stopPropagation", true);
                            b.AddContent(161, "✓");
                            b.CloseElement();
                        }
                    }
                    else if (c.Template != null) b.AddContent(162, c.Template(item));
                    else b.AddContent(163, Format(c, item));
                    break;
            }
            b.CloseElement();
        }
        b.CloseElement();
    }

    private async Task StartCellEditAsync(TItem item, string field)
    {
        if (_editing && !Equals(item, _originalItem)) await SaveAsync();
        if (!_editing)
        {
            _originalItem = item;
            _editItem = Clone(item);
            _editing = true;
        }
        _editField = field;
    }

    private void RenderPager(RenderTreeBuilder b, int total)
    {
        // Only PageSizes is read from the pager settings; InputType is ignored and a page number
        // box is always shown, whereas Telerik shows numbered page buttons unless InputType is
        // Input.
        var settings = Part<GridPagerSettings>();
        var size = PageSize > 0 ? PageSize : Math.Max(total, 1);
        var pages = Math.Max(1, (total + size - 1) / size);
        b.OpenElement(170, "div");
        b.AddAttribute(171, "class", "k-pager");
        void Button(int seq, string text, int page, bool enabled)
        {
            b.OpenElement(seq, "button");
            b.AddAttribute(seq + 1, "type", "button");
            b.AddAttribute(seq + 2, "class", "k-button k-button-flat k-pager-nav");
            b.AddAttribute(seq + 3, "disabled", !enabled);
            b.AddAttribute(seq + 4, "onclick", EventCallback.Factory.Create(this, () => PageAsync(page)));
            b.AddContent(seq + 5, text);
            b.CloseElement();
        }
        Button(172, "«", 1, _page > 1);
        Button(178, "‹", _page - 1, _page > 1);
        b.OpenElement(184, "input");
        b.AddAttribute(185, "class", "k-input k-textbox");
        b.AddAttribute(186, "style", "width:4em;");
        b.AddAttribute(187, "value", _page);
        b.AddAttribute(188, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => int.TryParse(e.Value?.ToString(), out var p) ? PageAsync(Math.Min(p, pages)) : Task.CompletedTask));
        b.CloseElement();
        b.AddContent(189, $" / {pages} ");
        Button(190, "›", _page + 1, _page < pages);
        Button(196, "»", pages, _page < pages);
        if (settings?.PageSizes?.Count > 0)
        {
            b.OpenElement(202, "select");
            b.AddAttribute(203, "class", "k-input k-dropdownlist");
            b.AddAttribute(204, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => PageSizeAsync(e.Value?.ToString())));
            foreach (var option in settings.PageSizes)
            {
                b.OpenElement(205, "option");
                b.AddAttribute(206, "value", option?.ToString() ?? "all");
                b.AddAttribute(207, "selected", option == PageSize || option == null && PageSize == int.MaxValue);
                b.AddContent(208, option?.ToString() ?? "All");
                b.CloseElement();
            }
            b.CloseElement();
        }
        b.AddContent(209, $" {total} items");
        b.CloseElement();
    }

    private void RenderPopup(RenderTreeBuilder b, List<ComponentBase> columns)
    {
        var window = Part<GridPopupEditSettings>();
        var form = Part<GridPopupEditFormSettings>();
        b.OpenElement(220, "div");
        b.AddAttribute(221, "class", "k-overlay");
        b.CloseElement();
        b.OpenElement(222, "div");
        b.AddAttribute(223, "class", "k-window k-grid-edit-window " + window?.Class);
        b.AddAttribute(224, "style", $"width:{window?.Width ?? "600px"};max-width:{window?.MaxWidth ?? "95vw"};max-height:{window?.MaxHeight ?? "90vh"};");
        b.OpenElement(225, "div");
        b.AddAttribute(226, "class", "k-window-titlebar");
        b.AddContent(227, window?.Title ?? (_inserting ? "Add" : "Edit"));
        b.OpenElement(228, "button");
        b.AddAttribute(229, "type", "button");
        b.AddAttribute(230, "class", "k-button k-button-flat k-window-action");
        b.AddAttribute(231, "onclick", EventCallback.Factory.Create(this, CloseEdit));
        b.AddContent(232, "×");
        b.CloseElement();
        b.CloseElement();
        b.OpenElement(233, "div");
        b.AddAttribute(234, "class", "k-window-content");
        if (form?.FormTemplate != null)
        {
            b.AddContent(235, form.FormTemplate(new GridPopupEditFormTemplateContext { Item = _editItem }));
        }
        else
        {
            var item = _editItem;
            b.OpenComponent<TelerikForm>(236);
            b.AddComponentParameter(237, "Model", item);
            b.AddComponentParameter(238, "Columns", form?.Columns ?? 1);
            b.AddComponentParameter(239, "ColumnSpacing", form?.ColumnSpacing);
            b.AddComponentParameter(240, "OnValidSubmit", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Forms.EditContext>(this, SaveAsync));
            b.AddComponentParameter(241, "FormItems", (RenderFragment)(items =>
            {
                foreach (var c in columns.OfType<GridColumn>().Where(c => c.Editable && c.Field != null))
                {
                    items.OpenComponent<FormItem>(0);
                    items.AddComponentParameter(1, "Field", c.Field);
                    items.AddComponentParameter(2, "LabelText", c.Title);
                    if (c.EditorTemplate != null) items.AddComponentParameter(3, "Template", c.EditorTemplate(item));
                    items.CloseComponent();
                }
            }));
            b.AddComponentParameter(242, "FormButtons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<TelerikButton>(0);
                buttons.AddComponentParameter(1, "ButtonType", ButtonType.Submit);
                buttons.AddComponentParameter(2, "ThemeColor", "primary");
                buttons.AddComponentParameter(3, "ChildContent", (RenderFragment)(t => t.AddContent(0, "Save")));
                buttons.CloseComponent();
                buttons.OpenComponent<TelerikButton>(4);
                buttons.AddComponentParameter(5, "ButtonType", ButtonType.Button);
                buttons.AddComponentParameter(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseEdit));
                buttons.AddComponentParameter(7, "ChildContent", (RenderFragment)(t => t.AddContent(0, "Cancel")));
                buttons.CloseComponent();
            }));
            b.CloseComponent();
        }
        b.CloseElement();
        b.CloseElement();
    }
}
