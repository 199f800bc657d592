/*
 * Moves a Blazor NavigationManager to a parent address by trimming trailing path segments off the
 * current URI. Each overload reads the current Uri, cuts text from the last slash onward one or
 * more times through RemoveLastSegment, and navigates without forcing a page reload while adding a
 * history entry. One overload climbs until a named segment is last, and another appends a new
 * suffix after climbing.
 */
using Microsoft.AspNetCore.Components;

namespace WelreVio.Sis.WebApp.Shared.Extensions;

/// <summary>
/// Reference: https://github.com/dotnet/aspnetcore/issues/9082
/// </summary>
public static class NavigationManagerExtensions
{
    public static void NavigateUpOneLevel(this NavigationManager navigationManager)
    {
        var newUri = RemoveLastSegment(navigationManager.Uri);

        navigationManager.NavigateTo(newUri, forceLoad: false, replace: false);
    }

    public static void NavigateUp(this NavigationManager navigationManager, int levels)
    {
        var currentUri = navigationManager.Uri;
        for (var i = 0; i < levels; i++)
        {
            currentUri = RemoveLastSegment(currentUri);
        }

        navigationManager.NavigateTo(currentUri, forceLoad: false, replace: false);
    }
    
    public static void NavigateUp(this NavigationManager navigationManager, string parentPath)
    {
        var currentUri = navigationManager.Uri;
        var lastSegment = GetLastSegment(currentUri);
        while (lastSegment != parentPath)
        {
            currentUri = RemoveLastSegment(currentUri);
            lastSegment = GetLastSegment(currentUri);

            // Stops climbing once a trimmed URI ends in a slash and so has an empty last segment.
            if (string.IsNullOrEmpty(lastSegment))
            {
                break;
            }
        }
        navigationManager.NavigateTo(currentUri, forceLoad: false, replace: false);
    }

    public static void NavigateUp(this NavigationManager navigationManager, int levels, string newSuffix)
    {
        var currentUri = navigationManager.Uri;
        for (var i = 0; i < levels; i++)
        {
            currentUri = RemoveLastSegment(currentUri);
        }

        navigationManager.NavigateTo(currentUri + "/" + newSuffix, forceLoad: false, replace: false);
    }

    private static string RemoveLastSegment(string currentUri)
    {
        var lastSegmentIndex = currentUri.LastIndexOf("/");
        return currentUri.Remove(lastSegmentIndex);
    }

    private static string GetLastSegment(string currentUri)
    {
        var lastSegmentIndex = currentUri.LastIndexOf("/");
        return currentUri.Substring(lastSegmentIndex + 1);
    }
}
