/*
 * Reads a property's DisplayName attribute text by reflection, falling back to the raw property
 * name when the property is not found, has no such attribute or the text is null.
 */
using System.ComponentModel;
using System.Reflection;

namespace WelreVio.Sis.WebApp.Shared.Extensions;

internal static class ModelExtensions
{
    public static string GetPropertyDisplayName(this Type type, string propertyName)
    {
        var property = type.GetProperty(propertyName);
        if (property == null)
        {
            return propertyName;
        }

        if (property.GetCustomAttributes(typeof(DisplayNameAttribute), true).Length > 0)
        {
            return property.GetCustomAttributes(typeof(DisplayNameAttribute), true).Cast<DisplayNameAttribute>().Single()?.DisplayName ?? propertyName;
        }

        return propertyName;
    }

    /// <summary>
    /// The generic form passes typeof(T) to the Type overload.
    /// </summary>
    public static string GetPropertyDisplayName<T>(string propertyName)
    {
        var type = typeof(T);
        if (type != null)
        {
            return GetPropertyDisplayName(type, propertyName);
        }

        return propertyName;
    }
}
