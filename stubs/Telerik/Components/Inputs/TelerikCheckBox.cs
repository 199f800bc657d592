// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikCheckBox<TValue> : TelerikInputBase<TValue>
{
    [Parameter] public string Label { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public EventCallback<object> OnChange { get; set; }

    private async Task ChangeAsync(ChangeEventArgs e)
    {
        await SetValueAsync(ConvertTo<TValue>(e.Value is true));
        await OnChange.InvokeAsync(Value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "type", "checkbox");
        builder.AddAttribute(3, "class", $"k-checkbox {Class}{InvalidClass}");
        builder.AddAttribute(4, "checked", Value is true || Value is int i && i != 0);
        builder.AddAttribute(5, "disabled", !Enabled);
        builder.AddAttribute(6, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, ChangeAsync));
        builder.CloseElement();
        if (Label != null)
        {
            builder.OpenElement(7, "label");
            builder.AddAttribute(8, "for", Id);
            builder.AddAttribute(9, "class", "k-checkbox-label");
            builder.AddContent(10, Label);
            builder.CloseElement();
        }
    }
}
