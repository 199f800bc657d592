// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikMaskedTextBox : TelerikInputBase<string>
{
    [Parameter] public string Mask { get; set; }
    [Parameter] public bool MaskOnFocus { get; set; }
    [Parameter] public string InputMode { get; set; }
    [Parameter] public bool IncludeLiterals { get; set; }
    [Parameter] public EventCallback<object> OnChange { get; set; }

    private string ApplyMask(string text)
    {
        if (string.IsNullOrEmpty(Mask) || string.IsNullOrEmpty(text)) return text;
        var result = new StringBuilder();
        var i = 0;
        foreach (var m in Mask)
        {
            // Only 0 acts as a digit placeholder in this stub, while Telerik also treats mask
            // rules such as 9, #, L, ?, A, a, & and C as placeholders; here they are written out
            // as literals.
            if (m == '0')
            {
                while (i < text.Length && !char.IsDigit(text[i])) i++;
                if (i >= text.Length) break;
                result.Append(text[i++]);
            }
            else
            {
                if (i < text.Length && text[i] == m) i++;
                result.Append(m);
            }
        }
        return result.ToString();
    }

    // Like Telerik's default (IncludeLiterals false), the value holds only what was typed into the mask's digit places.
    private string WithoutLiterals(string masked) =>
        IncludeLiterals || string.IsNullOrEmpty(Mask) || masked == null ? masked : new string(masked.Where((c, i) => i < Mask.Length && Mask[i] == '0').ToArray());

    private async Task ChangeAsync(ChangeEventArgs e)
    {
        await SetValueAsync(WithoutLiterals(ApplyMask(e.Value?.ToString())));
        await OnChange.InvokeAsync(Value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", $"k-maskedtextbox k-input{InvalidClass}");
        builder.AddAttribute(3, "value", ApplyMask(Value));
        builder.AddAttribute(4, "placeholder", Mask?.Replace('0', '_'));
        builder.AddAttribute(5, "inputmode", InputMode);
        builder.AddAttribute(6, "disabled", !Enabled);
        builder.AddAttribute(7, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, ChangeAsync));
        builder.CloseElement();
    }
}
