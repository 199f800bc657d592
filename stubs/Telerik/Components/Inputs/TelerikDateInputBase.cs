// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

// Shared by the date and time inputs: a native input of the given type bound to DateTime or DateTimeOffset values.
public abstract class TelerikDateInputBase<TValue> : TelerikInputBase<TValue>
{
    protected abstract string InputType { get; }
    protected abstract string InputFormat { get; }
    protected virtual bool IsReadOnly => false;

    private DateTime? AsDate() => Value switch { DateTime d => d, DateTimeOffset o => o.DateTime, _ => null };

    private async Task ChangeAsync(ChangeEventArgs e)
    {
        var text = e.Value?.ToString();
        DateTime? date = null;
        if (!string.IsNullOrEmpty(text))
        {
            if (InputType == "time")
                date = (AsDate() ?? DateTime.Today).Date + TimeSpan.Parse(text, CultureInfo.InvariantCulture);
            else if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsed))
                date = parsed;
        }
        var type = Nullable.GetUnderlyingType(typeof(TValue)) ?? typeof(TValue);
        object value = date == null ? null : type == typeof(DateTimeOffset) ? new DateTimeOffset(date.Value) : (object)date.Value;
        await SetValueAsync(value == null ? default : (TValue)value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", $"k-input k-{InputType}picker{InvalidClass}");
        builder.AddAttribute(3, "type", InputType);
        // The value is always shown through the browser's native input in InputFormat, so a Format
        // parameter changes nothing, unlike Telerik, which displays the value by its Format.
        builder.AddAttribute(4, "value", AsDate()?.ToString(InputFormat, CultureInfo.InvariantCulture));
        builder.AddAttribute(5, "disabled", !Enabled);
        builder.AddAttribute(6, "readonly", IsReadOnly);
        builder.AddAttribute(7, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, ChangeAsync));
        builder.CloseElement();
    }
}
