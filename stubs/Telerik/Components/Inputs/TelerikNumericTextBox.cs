// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

/// <summary>
/// Arrows is never read here, so no increase or decrease buttons render; in Telerik, Arrows set to
/// true shows spin buttons beside the input.
/// </summary>
public class TelerikNumericTextBox<TValue> : TelerikInputBase<TValue>
{
    [Parameter] public string Format { get; set; }
    [Parameter] public int Decimals { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public TValue Min { get; set; }
    [Parameter] public TValue Max { get; set; }
    [Parameter] public bool Arrows { get; set; } = true;

    private bool _hasMin;
    private bool _hasMax;

    public override Task SetParametersAsync(ParameterView parameters)
    {
        _hasMin = parameters.TryGetValue<TValue>(nameof(Min), out _) || _hasMin;
        _hasMax = parameters.TryGetValue<TValue>(nameof(Max), out _) || _hasMax;
        return base.SetParametersAsync(parameters);
    }

    private async Task ChangeAsync(ChangeEventArgs e)
    {
        var text = e.Value?.ToString();
        var culture = Format == null ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture;
        if (!BindConverter.TryConvertTo<TValue>(text, culture, out var value)) value = default;
        var comparer = Comparer<TValue>.Default;
        if (_hasMin && value != null && comparer.Compare(value, Min) < 0) value = Min;
        if (_hasMax && value != null && comparer.Compare(value, Max) > 0) value = Max;
        await SetValueAsync(value);
        StateHasChanged();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", $"k-numerictextbox k-input{InvalidClass}");
        builder.AddAttribute(3, "type", Format == null ? "number" : "text");
        builder.AddAttribute(4, "inputmode", "decimal");
        if (Format == null) builder.AddAttribute(5, "step", Decimals > 0 ? Math.Pow(10, -Decimals).ToString(CultureInfo.InvariantCulture) : "any");
        if (Width != null) builder.AddAttribute(6, "style", $"width:{Width}");
        builder.AddAttribute(7, "value", Value is IFormattable f ? f.ToString(Format, Format == null ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture) : null);
        builder.AddAttribute(8, "disabled", !Enabled);
        builder.AddAttribute(9, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, ChangeAsync));
        builder.CloseElement();
    }
}
