// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Telerik.Blazor.Components;

// Shared two-way binding of the input components: Value, ValueChanged, ValueExpression and the enclosing EditContext.
public abstract class TelerikInputBase<TValue> : ComponentBase
{
    [CascadingParameter] private EditContext EditContext { get; set; }
    [Parameter] public TValue Value { get; set; }
    [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
    [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
    [Parameter] public bool Enabled { get; set; } = true;
    [Parameter] public string Id { get; set; }

    protected async Task SetValueAsync(TValue value)
    {
        Value = value;
        await ValueChanged.InvokeAsync(value);
        if (EditContext == null || ValueExpression == null) return;
        try
        {
            EditContext.NotifyFieldChanged(FieldIdentifier.Create(ValueExpression));
        }
        catch (ArgumentException)
        {
        }
    }

    protected string InvalidClass
    {
        get
        {
            if (EditContext == null || ValueExpression == null) return "";
            try
            {
                return EditContext.GetValidationMessages(FieldIdentifier.Create(ValueExpression)).Any() ? " k-invalid" : "";
            }
            catch (ArgumentException)
            {
                return "";
            }
        }
    }

    internal static T ConvertTo<T>(object value)
    {
        if (value is T typed) return typed;
        if (value == null) return default;
        var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        return (T)(type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type));
    }
}
