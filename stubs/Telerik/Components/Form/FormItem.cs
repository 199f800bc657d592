// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class FormItem : ComponentBase, IFormItem, IDisposable
{
    [CascadingParameter] internal TelerikForm Form { get; set; }
    [CascadingParameter] internal FormGroup Group { get; set; }
    [Parameter] public RenderFragment Template { get; set; }
    [Parameter] public string Field { get; set; }
    [Parameter] public string LabelText { get; set; }
    [Parameter] public int ColSpan { get; set; }
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public string Class { get; set; }
    [Parameter] public Type FieldType { get; set; }

    private EditContext _context;

    protected override void OnInitialized()
    {
        if (Group != null) Group.Register(this); else Form?.Register(this);
    }

    protected override void OnParametersSet()
    {
        if (_context == Form?.EditContext) return;
        if (_context != null) _context.OnValidationStateChanged -= Changed;
        _context = Form?.EditContext;
        if (_context != null) _context.OnValidationStateChanged += Changed;
    }

    private void Changed(object sender, ValidationStateChangedEventArgs e) => InvokeAsync(StateHasChanged);

    public void Dispose()
    {
        if (_context != null) _context.OnValidationStateChanged -= Changed;
        if (Group != null) Group.Items.Remove(this); else Form?.Unregister(this);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Form?.FormItemsTemplate == null) RenderContent(builder);
    }

    internal void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-form-field {Class}");
        if (ColSpan > 1) builder.AddAttribute(2, "style", $"grid-column:span {ColSpan};");
        if (Template != null)
        {
            builder.AddContent(3, Template);
        }
        else if (Field != null && Form?.Model != null)
        {
            builder.OpenElement(4, "label");
            builder.AddAttribute(5, "class", "k-label k-form-label");
            builder.AddContent(6, LabelText ?? Field);
            builder.CloseElement();
            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "k-form-field-wrap");
            FieldEditor.Render(builder, this, Form.Model, Field, FieldType, Enabled, () => Form.EditContext.NotifyFieldChanged(Form.EditContext.Field(Field)));
            builder.CloseElement();
        }
        // Tooltip is treated like Inline here, with each message as a div below the editor, while
        // Telerik shows Tooltip messages in a tooltip on the field.
        if (Field != null && Form != null && Form.ValidationMessageType != FormValidationMessageType.None)
        {
            foreach (var message in Form.EditContext.GetValidationMessages(Form.EditContext.Field(Field)))
            {
                builder.OpenElement(9, "div");
                builder.AddAttribute(10, "class", "k-form-error");
                builder.AddContent(11, message);
                builder.CloseElement();
            }
        }
        builder.CloseElement();
    }
}
