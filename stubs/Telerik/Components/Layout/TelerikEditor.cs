// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

// The HTML text is edited as source in a plain text area.
public class TelerikEditor : ComponentBase
{
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public string Value { get; set; }
    [Parameter] public EventCallback<string> ValueChanged { get; set; }
    [Parameter] public Expression<Func<string>> ValueExpression { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-editor");
        builder.OpenElement(2, "textarea");
        builder.AddAttribute(3, "class", "k-input k-textarea");
        builder.AddAttribute(4, "style", "width: 100%; min-height: 15rem;");
        builder.AddAttribute(5, "disabled", !Enabled);
        builder.AddAttribute(6, "value", Value);
        builder.AddAttribute(7, "onchange", EventCallback.Factory.CreateBinder<string>(this, value => ValueChanged.InvokeAsync(value), Value));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();
    }
}
