// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Telerik.Blazor.Components;

public class TelerikButton : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public EventCallback<MouseEventArgs> OnClick { get; set; }
    [Parameter] public ButtonType ButtonType { get; set; } = ButtonType.Submit;
    [Parameter] public object Icon { get; set; }
    [Parameter] public string ThemeColor { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public string Class { get; set; }
    [Parameter] public string FillMode { get; set; }
    [Parameter] public bool Visible { get; set; } = true;
    [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

    internal static void RenderIcon(RenderTreeBuilder builder, int sequence, object icon)
    {
        if (icon == null) return;
        var name = Regex.Replace(icon.ToString(), "(?<=[a-z0-9])([A-Z])", "-$1").ToLowerInvariant();
        builder.OpenElement(sequence, "span");
        builder.AddAttribute(sequence + 1, "class", $"k-icon k-font-icon k-i-{name}");
        builder.CloseElement();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!Visible) return;
        var theme = (ThemeColor ?? "base").ToLowerInvariant();
        builder.OpenElement(0, "button");
        builder.AddMultipleAttributes(1, AdditionalAttributes);
        builder.AddAttribute(2, "type", ButtonType == ButtonType.Submit ? "submit" : "button");
        // Telerik also adds size and rounded classes such as k-button-md and k-rounded-md, but
        // this stub renders only the fill-mode and theme-color classes.
        builder.AddAttribute(3, "class", $"k-button k-button-{FillMode ?? "solid"} k-button-{FillMode ?? "solid"}-{theme} {Class} {(AdditionalAttributes?.GetValueOrDefault("class"))}".Trim());
        builder.AddAttribute(4, "title", Title);
        builder.AddAttribute(5, "disabled", !Enabled);
        if (OnClick.HasDelegate) builder.AddAttribute(6, "onclick", OnClick);
        RenderIcon(builder, 7, Icon);
        builder.AddContent(9, ChildContent);
        builder.CloseElement();
    }
}
