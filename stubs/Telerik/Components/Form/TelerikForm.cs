// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikForm : ComponentBase
{
    [Parameter] public object Model { get; set; }
    [Parameter] public RenderFragment FormItems { get; set; }
    [Parameter] public RenderFragment FormButtons { get; set; }
    [Parameter] public RenderFragment FormValidation { get; set; }
    [Parameter] public RenderFragment<FormItemsTemplateContext> FormItemsTemplate { get; set; }
    [Parameter] public EventCallback<EditContext> OnValidSubmit { get; set; }
    [Parameter] public int Columns { get; set; }
    [Parameter] public string ColumnSpacing { get; set; }
    [Parameter] public FormValidationMessageType ValidationMessageType { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public FormOrientation Orientation { get; set; }
    [Parameter] public FormButtonsLayout? ButtonsLayout { get; set; }

    internal EditContext EditContext { get; private set; }
    internal List<IFormItemBase> Items { get; } = new();
    private object _model;

    protected override void OnParametersSet()
    {
        if (EditContext == null || !ReferenceEquals(_model, Model))
        {
            _model = Model;
            EditContext = new EditContext(Model ?? new object());
        }
    }

    public bool IsValid() => EditContext.Validate();

    internal void Register(IFormItemBase item)
    {
        if (Items.Contains(item)) return;
        Items.Add(item);
        if (FormItemsTemplate != null) StateHasChanged();
    }

    internal void Unregister(IFormItemBase item) => Items.Remove(item);

    internal void Refresh() => StateHasChanged();

    internal static string GridStyle(int columns, string spacing)
        => $"display:grid;grid-template-columns:repeat({Math.Max(columns, 1)},minmax(0,1fr));gap:{spacing ?? "0"} {spacing ?? "1rem"};";

    private async Task SubmitAsync(EditContext context)
    {
        if (context.Validate()) await OnValidSubmit.InvokeAsync(context);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddComponentParameter(1, "EditContext", EditContext);
        builder.AddComponentParameter(2, "OnSubmit", EventCallback.Factory.Create<EditContext>(this, SubmitAsync));
        builder.AddComponentParameter(3, "class", $"k-form k-form-{Orientation.ToString().ToLowerInvariant()} {Class}");
        if (Width != null) builder.AddComponentParameter(4, "style", $"width:{Width}");
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment<EditContext>)(context => b =>
        {
            b.OpenComponent<CascadingValue<TelerikForm>>(0);
            b.AddComponentParameter(1, "Value", this);
            b.AddComponentParameter(2, "IsFixed", true);
            b.AddComponentParameter(3, "ChildContent", (RenderFragment)(c =>
            {
                c.OpenComponent<CascadingValue<FormGroup>>(0);
                c.AddComponentParameter(1, "Value", null);
                c.AddComponentParameter(2, "IsFixed", true);
                c.AddComponentParameter(3, "ChildContent", (RenderFragment)(content =>
                {
                    content.AddContent(0, FormValidation);
                    content.OpenElement(1, "div");
                    content.AddAttribute(2, "class", "k-form-layout");
                    content.AddAttribute(3, "style", GridStyle(Columns, ColumnSpacing));
                    // With no FormItems the layout stays empty in this stub, whereas Telerik's
                    // Form then generates an editor for each of the Model's properties.
                    content.AddContent(4, FormItems);
                    if (FormItemsTemplate != null) content.AddContent(5, FormItemsTemplate(new FormItemsTemplateContext { Items = Items.ToList() }));
                    content.CloseElement();
                    content.OpenElement(6, "div");
                    content.AddAttribute(7, "class", "k-form-buttons");
                    if (ButtonsLayout == FormButtonsLayout.End) content.AddAttribute(8, "style", "justify-content:flex-end;");
                    // Without FormButtons the form has its default Submit button.
                    content.AddContent(9, FormButtons ?? (submit =>
                    {
                        submit.OpenElement(0, "button");
                        submit.AddAttribute(1, "type", "submit");
                        submit.AddAttribute(2, "class", "k-button k-button-solid-primary");
                        submit.AddContent(3, "Submit");
                        submit.CloseElement();
                    }));
                    content.CloseElement();
                }));
                c.CloseComponent();
            }));
            b.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
