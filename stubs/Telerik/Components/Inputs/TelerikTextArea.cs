// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikTextArea : TelerikInputBase<string>
{
    [Parameter] public TextAreaResizeMode? ResizeMode { get; set; }
    [Parameter] public int? MaxLength { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public string Title { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "textarea");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", $"k-textarea k-input{InvalidClass}");
        builder.AddAttribute(3, "style", $"width:100%;resize:{(ResizeMode == TextAreaResizeMode.Vertical ? "vertical" : ResizeMode == TextAreaResizeMode.Auto ? "none;field-sizing:content" : "none")}");
        builder.AddAttribute(4, "value", Value);
        builder.AddAttribute(5, "maxlength", MaxLength);
        builder.AddAttribute(6, "placeholder", Placeholder);
        builder.AddAttribute(7, "title", Title);
        builder.AddAttribute(8, "disabled", !Enabled);
        builder.AddAttribute(9, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetValueAsync(e.Value?.ToString())));
        builder.CloseElement();
    }
}
