// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikSwitch<TValue> : TelerikInputBase<TValue>
{
    [Parameter] public string OnLabel { get; set; }
    [Parameter] public string OffLabel { get; set; }
    [Parameter] public EventCallback<object> OnChange { get; set; }

    private async Task ChangeAsync(ChangeEventArgs e)
    {
        await SetValueAsync(ConvertTo<TValue>(e.Value is true));
        await OnChange.InvokeAsync(Value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var on = Value is true;
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "class", on ? "k-switch k-switch-on" : "k-switch k-switch-off");
        builder.OpenElement(2, "input");
        builder.AddAttribute(3, "id", Id);
        builder.AddAttribute(4, "type", "checkbox");
        builder.AddAttribute(5, "role", "switch");
        builder.AddAttribute(6, "checked", on);
        builder.AddAttribute(7, "disabled", !Enabled);
        builder.AddAttribute(8, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, ChangeAsync));
        builder.CloseElement();
        // Null labels show nothing; Telerik falls back to ON and OFF.
        builder.AddContent(9, " " + (on ? OnLabel : OffLabel));
        builder.CloseElement();
    }
}
