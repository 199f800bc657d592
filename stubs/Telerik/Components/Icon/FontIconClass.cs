// Stand-in for Telerik UI for Blazor, written from this project's calls.
using System.Text.RegularExpressions;
using Telerik.FontIcons;

namespace Telerik.Blazor.Components;

internal static class FontIconClass
{
    internal static string For(object icon, string size = null)
    {
        var name = icon switch
        {
            FontIcon value when Enum.IsDefined(value) => Regex.Replace(value.ToString(), "(?<!^)([A-Z])", "-$1").ToLowerInvariant(),
            FontIcon value => ((int)value).ToString(),
            _ => icon?.ToString().ToLowerInvariant()
        };
        return $"k-icon k-font-icon k-i-{name}" + (size != null ? $" k-icon-{size}" : "");
    }
}
