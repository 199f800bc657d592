// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class FormGroup : ComponentBase, IFormGroup, IDisposable
{
    [CascadingParameter] internal TelerikForm Form { get; set; }
    [Parameter] public string LabelText { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public int Columns { get; set; }
    [Parameter] public string ColumnSpacing { get; set; }
    [Parameter] public string Class { get; set; }

    internal List<IFormItemBase> Items { get; } = new();

    protected override void OnInitialized() => Form?.Register(this);

    internal void Register(IFormItemBase item)
    {
        if (Items.Contains(item)) return;
        Items.Add(item);
        if (Form?.FormItemsTemplate != null) Form.Refresh();
    }

    public void Dispose() => Form?.Unregister(this);

    internal void RenderLegend(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "legend");
        builder.AddAttribute(1, "class", "k-form-legend");
        builder.AddContent(2, LabelText);
        builder.CloseElement();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var template = Form?.FormItemsTemplate != null;
        if (!template)
        {
            builder.OpenElement(0, "fieldset");
            builder.AddAttribute(1, "class", $"k-form-fieldset {Class}");
            builder.AddAttribute(2, "style", "grid-column:1 / -1;");
            RenderLegend(builder);
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "style", TelerikForm.GridStyle(Columns, ColumnSpacing));
        }
        builder.OpenComponent<CascadingValue<FormGroup>>(5);
        builder.AddComponentParameter(6, "Value", this);
        builder.AddComponentParameter(7, "IsFixed", true);
        builder.AddComponentParameter(8, "ChildContent", ChildContent);
        builder.CloseComponent();
        if (!template)
        {
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
