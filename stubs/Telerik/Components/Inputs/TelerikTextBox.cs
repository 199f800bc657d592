// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikTextBox : TelerikInputBase<string>
{
    [Parameter] public bool Password { get; set; }
    [Parameter] public string Placeholder { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public int? MaxLength { get; set; }
    [Parameter] public bool ReadOnly { get; set; }
    /// <summary>
    /// ShowPrefixSeparator and ShowSuffixSeparator are never read in this stub, so no separator
    /// line appears between a template and the input, as Telerik draws one when either is true.
    /// </summary>
    [Parameter] public bool ShowPrefixSeparator { get; set; }
    [Parameter] public bool ShowSuffixSeparator { get; set; }
    [Parameter] public RenderFragment TextBoxPrefixTemplate { get; set; }
    [Parameter] public RenderFragment TextBoxSuffixTemplate { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public string InputMode { get; set; }
    [Parameter] public EventCallback OnBlur { get; set; }
    [Parameter] public EventCallback<object> OnChange { get; set; }

    private ElementReference _input;

    public async Task FocusAsync() => await _input.FocusAsync();

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", $"k-textbox k-input {Class}{InvalidClass}");
        if (Width != null) builder.AddAttribute(2, "style", $"width:{Width}");
        builder.AddContent(3, TextBoxPrefixTemplate);
        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "id", Id);
        builder.AddAttribute(6, "class", "k-input-inner");
        builder.AddAttribute(7, "type", Password ? "password" : "text");
        builder.AddAttribute(8, "value", Value);
        builder.AddAttribute(9, "placeholder", Placeholder);
        builder.AddAttribute(10, "maxlength", MaxLength);
        builder.AddAttribute(11, "readonly", ReadOnly);
        builder.AddAttribute(12, "disabled", !Enabled);
        builder.AddAttribute(13, "inputmode", InputMode);
        builder.AddAttribute(14, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SetValueAsync(e.Value?.ToString())));
        builder.AddAttribute(15, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () => OnChange.InvokeAsync(Value)));
        builder.AddAttribute(16, "onblur", OnBlur);
        builder.AddElementReferenceCapture(17, r => _input = r);
        builder.CloseElement();
        builder.AddContent(18, TextBoxSuffixTemplate);
        builder.CloseElement();
    }
}
