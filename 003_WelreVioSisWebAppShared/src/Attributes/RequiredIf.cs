/*
 * Makes a property required only while another property of the object being validated holds a
 * given value. It reads that other property by reflection from the validation context, and a
 * lookup that throws ends in success.
 */
using Microsoft.Extensions.Logging;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Attributes;
public class RequiredIf : ValidationAttribute
{
    private readonly ILogger<RequiredIf> _logger;

    private string name;
    private string fieldName;
    private object conditionValue;
    /// <summary>
    /// _name is the property compared, _value is the value that switches the rule on, and
    /// _fieldName, when given, replaces the property name in the error message.
    /// </summary>
    public RequiredIf(string _name, object _value, string _fieldName = null)
    {
        name = _name;
        conditionValue = _value;
        fieldName = _fieldName;
    }
    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        try
        {
            var field = validationContext.ObjectInstance.GetType().GetProperty(name);
            // Equals(object, object) compares boxed values, so a condition of 1 matches an int
            // property holding 1, and null matches null.
            if (Equals(field.GetValue(validationContext.ObjectInstance), conditionValue))
            {
                bool isValid = true;
                if (value == null)
                {
                    isValid = false;
                }
                else if (value.GetType() == typeof(string))
                {
                    // Only null and empty strings fail, so a whitespace string or any non-null
                    // value of another type counts as present.
                    isValid = !String.IsNullOrEmpty(value.ToString());
                }

                if (!isValid)
                {
                    return new ValidationResult($"{fieldName ?? field.Name} is required.");
                }
            }
        }
        catch (Exception ex)
        {
            _logger?.LogInformation(ex.Message);
        }
        return ValidationResult.Success;
    }
}
