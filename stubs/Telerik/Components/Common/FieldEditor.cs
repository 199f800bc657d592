// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Globalization;
using System.Reflection;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

internal static class FieldEditor
{
    /// <summary>
    /// Telerik's Form builds the editors it generates for fields from its own components, such as
    /// its check box, numeric text box, date picker and drop-down list; this stub emits plain HTML
    /// input and select elements with Telerik CSS classes instead.
    /// </summary>
    public static void Render(RenderTreeBuilder builder, IHandleEvent receiver, object model, string field, Type fieldType, bool enabled, Action changed)
    {
        var owner = model;
        var names = (field ?? "").Split('.');
        PropertyInfo property = null;
        for (var i = 0; i < names.Length && owner != null; i++)
        {
            property = owner.GetType().GetProperty(names[i]);
            if (property == null) return;
            if (i < names.Length - 1) owner = property.GetValue(owner);
        }
        if (owner == null || property == null) return;
        var type = fieldType ?? property.PropertyType;
        var plain = Nullable.GetUnderlyingType(type) ?? type;
        var value = property.GetValue(owner);
        void Set(object v)
        {
            if (property.CanWrite) property.SetValue(owner, v);
            changed?.Invoke();
        }
        if (plain == typeof(bool))
        {
            builder.OpenElement(0, "input");
            builder.AddAttribute(1, "type", "checkbox");
            builder.AddAttribute(2, "class", "k-checkbox");
            builder.AddAttribute(3, "checked", value is true);
            builder.AddAttribute(4, "disabled", !enabled || !property.CanWrite);
            builder.AddAttribute(5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(receiver, e => Set(e.Value is true)));
            builder.CloseElement();
            return;
        }
        if (plain.IsEnum)
        {
            builder.OpenElement(6, "select");
            builder.AddAttribute(7, "class", "k-input k-dropdownlist");
            builder.AddAttribute(8, "disabled", !enabled || !property.CanWrite);
            builder.AddAttribute(9, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(receiver, e => Set(string.IsNullOrEmpty(e.Value?.ToString()) ? null : Enum.Parse(plain, e.Value.ToString()))));
            builder.OpenElement(10, "option");
            builder.AddAttribute(11, "value", "");
            builder.CloseElement();
            foreach (var name in Enum.GetNames(plain))
            {
                builder.OpenElement(12, "option");
                builder.AddAttribute(13, "value", name);
                builder.AddAttribute(14, "selected", value?.ToString() == name);
                builder.AddContent(15, name);
                builder.CloseElement();
            }
            builder.CloseElement();
            return;
        }
        var isDate = plain == typeof(DateTime) || plain == typeof(DateTimeOffset);
        var isNumber = plain.IsPrimitive || plain == typeof(decimal);
        builder.OpenElement(16, "input");
        builder.AddAttribute(17, "type", isDate ? "date" : isNumber ? "number" : "text");
        builder.AddAttribute(18, "class", "k-input k-textbox");
        builder.AddAttribute(19, "value", value switch
        {
            DateTime d => d.ToString("yyyy-MM-dd"),
            DateTimeOffset o => o.ToString("yyyy-MM-dd"),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => value?.ToString()
        });
        builder.AddAttribute(20, "disabled", !enabled || !property.CanWrite);
        builder.AddAttribute(21, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(receiver, e => Set(Parse(e.Value?.ToString(), type))));
        builder.CloseElement();
    }

    public static object Parse(string text, Type type)
    {
        var plain = Nullable.GetUnderlyingType(type) ?? type;
        if (string.IsNullOrEmpty(text)) return plain == typeof(string) ? text : type.IsValueType && plain == type ? Activator.CreateInstance(type) : null;
        if (plain == typeof(DateTimeOffset)) return new DateTimeOffset(DateTime.Parse(text, CultureInfo.InvariantCulture));
        if (plain == typeof(Guid)) return Guid.Parse(text);
        return Convert.ChangeType(text, plain, CultureInfo.InvariantCulture);
    }
}
