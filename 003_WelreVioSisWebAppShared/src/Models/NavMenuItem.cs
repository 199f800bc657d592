/*
 * Holds one navigation menu entry, with its label, type name, path, icon and permission flags, and
 * a Children list of the same type that nests entries into a tree.
 */
using WelreVio.Sis.WebApp.Shared.Services.Navigation;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models;

public class NavMenuItem
{
    public NavMenuItem() { }

    public NavMenuItem(string text, string navItemTypeName)
    {
        Text = text;
        NavItemType = navItemTypeName;
    }

    /// <summary>
    /// Chains to the two-argument constructor, so Text and NavItemType are set before the icon
    /// values.
    /// </summary>
    public NavMenuItem(string text, string navItemTypeName, string iconName, string iconColor)
        : this(text, navItemTypeName)
    {
        IconName = iconName;
        IconColor = iconColor;
    }

    public int Id { get; set; }

    public string Text { get; set; }

    public string? NavItemType { get; set; }

    public string NavigatePath { get; set; }

    /// <summary>
    /// Starts as an empty list rather than null, so children can be added without a null check.
    /// </summary>
    public List<NavMenuItem> Children { get; set; } = [];

    public string? IconName { get; set; }

    public string? IconColor { get; set; }

    public bool IsAllowed { get; set; }

    public bool IsDenied { get; set; }

    public bool IsReadonly { get; set; }

    public string? ListType { get; set; }

    public string? DetailType { get; set; }

    /// <summary>
    /// Starts empty, so entries can be added without a null check.
    /// </summary>
    public Dictionary<string, object?> ListTypeParameters { get; set; } = [];

    public bool IsCollapsed { get; set; }

    public bool SupportsSubArea { get; set; }
}
