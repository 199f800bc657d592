// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikValidationMessage<TValue> : ComponentBase
{
    [Parameter] public Expression<Func<TValue>> For { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-form-error");
        builder.OpenComponent<ValidationMessage<TValue>>(2);
        builder.AddComponentParameter(3, "For", For);
        builder.CloseComponent();
        builder.CloseElement();
    }
}
