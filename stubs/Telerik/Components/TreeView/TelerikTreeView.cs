// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Collections;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.DataSource.Extensions;

namespace Telerik.Blazor.Components;

public class TelerikTreeView : ComponentBase
{
    private static (TelerikTreeView Tree, object Item) _dragged;
    private readonly List<TreeViewBinding> _bindings = new();
    private readonly HashSet<object> _expanded = new();
    private IEnumerable<object> _lastExpandedItems;

    [Parameter] public IEnumerable<object> Data { get; set; }
    [Parameter] public IEnumerable<object> ExpandedItems { get; set; }
    [Parameter] public bool Draggable { get; set; }
    [Parameter] public EventCallback<TreeViewDropEventArgs> OnDrop { get; set; }
    [Parameter] public RenderFragment TreeViewBindings { get; set; }

    internal void AddBinding(TreeViewBinding binding)
    {
        _bindings.Add(binding);
        StateHasChanged();
    }

    protected override void OnParametersSet()
    {
        if (ReferenceEquals(ExpandedItems, _lastExpandedItems)) return;
        _lastExpandedItems = ExpandedItems;
        _expanded.Clear();
        _expanded.UnionWith(ExpandedItems ?? Enumerable.Empty<object>());
    }

    private TreeViewBinding BindingFor(int level) =>
        _bindings.FirstOrDefault(b => b.Level == level) ?? _bindings.FirstOrDefault(b => b.Level < 0);

    private Task Drop(object destination)
    {
        var (tree, item) = _dragged;
        _dragged = default;
        if (tree == null || ReferenceEquals(item, destination)) return Task.CompletedTask;
        // Only the item, the destination item and the destination tree are passed on; the real
        // TreeViewDropEventArgs also reports a DropPosition (before, after or over), which this
        // stub never sets.
        return tree.OnDrop.InvokeAsync(new TreeViewDropEventArgs { Item = item, DestinationItem = destination, DestinationTreeView = this });
    }

    private void RenderItems(RenderTreeBuilder builder, IEnumerable items, int level)
    {
        var binding = BindingFor(level);
        builder.OpenElement(0, "ul");
        builder.AddAttribute(1, "class", level == 0 ? "k-treeview-lines" : "k-treeview-group");
        foreach (var item in items)
        {
            var children = DataSourceQuery.GetValue(item, binding?.ItemsField ?? "Items") as IEnumerable;
            var expanded = _expanded.Contains(item);
            builder.OpenElement(2, "li");
            builder.AddAttribute(3, "class", "k-treeview-item");
            builder.AddAttribute(21, "ondragstart", "event.dataTransfer.setData('text/plain', '')");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "k-treeview-mid");
            builder.AddAttribute(6, "draggable", Draggable ? "true" : "false");
            builder.AddAttribute(7, "ondragstart", EventCallback.Factory.Create(this, () => _dragged = (this, item)));
            builder.AddEventPreventDefaultAttribute(9, "ondragover", true);
            builder.AddAttribute(10, "ondrop", EventCallback.Factory.Create(this, () => Drop(item)));
            builder.AddEventPreventDefaultAttribute(11, "ondrop", true);
            builder.AddEventStopPropagationAttribute(12, "ondrop", true);
            if (children != null)
            {
                builder.OpenElement(13, "span");
                builder.AddAttribute(14, "class", "k-treeview-toggle");
                builder.AddAttribute(15, "style", "cursor: pointer;");
                // A click here changes only the private set and raises no callback, whereas the
                // real TreeView reports the change through ExpandedItemsChanged so that
                // @bind-ExpandedItems follows it.
                builder.AddAttribute(16, "onclick", EventCallback.Factory.Create(this, () => { if (!_expanded.Remove(item)) _expanded.Add(item); }));
                builder.AddContent(17, expanded ? "\u25BE " : "\u25B8 ");
                builder.CloseElement();
            }
            if (binding?.ItemTemplate != null) builder.AddContent(18, binding.ItemTemplate(item));
            else builder.AddContent(19, DataSourceQuery.GetValue(item, binding?.TextField ?? "Text"));
            builder.CloseElement();
            if (children != null && expanded) builder.AddContent(20, b => RenderItems(b, children, level + 1));
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<TelerikTreeView>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", TreeViewBindings);
        builder.CloseComponent();
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "k-treeview");
        builder.AddEventPreventDefaultAttribute(7, "ondragover", true);
        builder.AddAttribute(8, "ondrop", EventCallback.Factory.Create(this, () => Drop(null)));
        builder.AddEventPreventDefaultAttribute(9, "ondrop", true);
        if (_bindings.Count > 0) builder.AddContent(10, b => RenderItems(b, Data ?? Enumerable.Empty<object>(), 0));
        builder.CloseElement();
    }
}
