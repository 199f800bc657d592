// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikPanelBar : ComponentBase
{
    private PanelBarBinding _binding;
    /// <summary>
    /// Only one item is ever expanded here, whatever ExpandMode says; in Telerik,
    /// PanelBarExpandMode.Multiple lets several items stay open at once.
    /// </summary>
    private object _expanded;

    [Parameter] public IEnumerable<object> Data { get; set; }
    [Parameter] public PanelBarExpandMode ExpandMode { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public RenderFragment PanelBarBindings { get; set; }

    internal void SetBinding(PanelBarBinding binding)
    {
        _binding = binding;
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<TelerikPanelBar>>(0);
        builder.AddComponentParameter(1, "Value", this);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", PanelBarBindings);
        builder.CloseComponent();
        builder.OpenElement(4, "ul");
        builder.AddAttribute(5, "class", $"k-panelbar {Class}");
        if (_binding != null)
        {
            foreach (var item in Data ?? Enumerable.Empty<object>())
            {
                var expanded = Equals(item, _expanded);
                builder.OpenElement(6, "li");
                builder.AddAttribute(7, "class", expanded ? "k-panelbar-header k-item k-expanded" : "k-panelbar-header k-item");
                builder.OpenElement(8, "span");
                builder.AddAttribute(9, "class", expanded ? "k-link k-selected" : "k-link");
                builder.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => _expanded = expanded ? null : item));
                if (_binding.HeaderTemplate != null) builder.AddContent(11, _binding.HeaderTemplate(item));
                builder.CloseElement();
                if (expanded && _binding.ContentTemplate != null)
                {
                    builder.OpenElement(12, "div");
                    builder.AddAttribute(13, "class", "k-panelbar-content");
                    builder.AddContent(14, _binding.ContentTemplate(item));
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
        }
        builder.CloseElement();
    }
}
