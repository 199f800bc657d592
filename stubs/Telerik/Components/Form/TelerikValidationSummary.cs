// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikValidationSummary : ComponentBase, IDisposable
{
    [CascadingParameter] private EditContext EditContext { get; set; }

    private EditContext _context;

    protected override void OnParametersSet()
    {
        if (_context == EditContext) return;
        if (_context != null) _context.OnValidationStateChanged -= Changed;
        _context = EditContext;
        if (_context != null) _context.OnValidationStateChanged += Changed;
    }

    private void Changed(object sender, ValidationStateChangedEventArgs e) => InvokeAsync(StateHasChanged);

    public void Dispose()
    {
        if (_context != null) _context.OnValidationStateChanged -= Changed;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var messages = _context?.GetValidationMessages().ToList() ?? new List<string>();
        if (messages.Count == 0) return;
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-validation-summary k-messagebox k-messagebox-error");
        builder.OpenElement(2, "ul");
        foreach (var message in messages)
        {
            builder.OpenElement(3, "li");
            builder.AddContent(4, message);
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }
}
