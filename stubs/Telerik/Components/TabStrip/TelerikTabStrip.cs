// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikTabStrip : ComponentBase
{
    private readonly List<TabStripTab> _tabs = new();
    // Tabs in the order their parameters were last set, which is the order they render in.
    private readonly List<TabStripTab> _rendered = new();
    private int? _lastIndex;
    private int _active;

    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public int ActiveTabIndex { get; set; }
    [Parameter] public EventCallback<int> ActiveTabIndexChanged { get; set; }

    internal bool IsActive(TabStripTab tab) => _tabs.IndexOf(tab) == _active;

    internal void Add(TabStripTab tab)
    {
        _tabs.Add(tab);
        StateHasChanged();
    }

    internal void Rendered(TabStripTab tab) => _rendered.Add(tab);

    internal void Remove(TabStripTab tab)
    {
        _tabs.Remove(tab);
        _rendered.Remove(tab);
        InvokeAsync(StateHasChanged);
    }

    protected override void OnParametersSet()
    {
        if (_lastIndex != ActiveTabIndex) _active = ActiveTabIndex;
        _lastIndex = ActiveTabIndex;
    }

    private async Task Select(int index)
    {
        _active = index;
        await ActiveTabIndexChanged.InvokeAsync(index);
    }

    // A tab added between others is listed where it renders, not at the end.
    protected override void OnAfterRender(bool firstRender)
    {
        if (_rendered.Count == _tabs.Count && !_rendered.SequenceEqual(_tabs))
        {
            _tabs.Clear();
            _tabs.AddRange(_rendered);
            StateHasChanged();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        _rendered.Clear();
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-tabstrip");
        builder.OpenElement(2, "ul");
        builder.AddAttribute(3, "class", "k-tabstrip-items");
        for (var i = 0; i < _tabs.Count; i++)
        {
            var index = i;
            builder.OpenElement(4, "li");
            builder.AddAttribute(5, "class", i == _active ? "k-item k-active" : "k-item");
            // Every header gets a click handler because this stub's tabs take no Disabled
            // parameter, unlike Telerik, whose disabled tabs can't be selected.
            builder.AddAttribute(6, "onclick", EventCallback.Factory.Create(this, () => Select(index)));
            builder.OpenElement(7, "span");
            builder.AddAttribute(8, "class", "k-link");
            if (_tabs[i].HeaderTemplate != null) builder.AddContent(9, _tabs[i].HeaderTemplate);
            else builder.AddContent(10, _tabs[i].Title);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.OpenComponent<CascadingValue<TelerikTabStrip>>(11);
        builder.AddComponentParameter(12, "Value", this);
        builder.AddComponentParameter(13, "IsFixed", true);
        builder.AddComponentParameter(14, "ChildContent", ChildContent);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
