using Bunit;
using Microsoft.AspNetCore.Components;

namespace WelreVio.Tests;

public static class PageActions
{
    /// <summary>
    /// Finds and triggers in one turn of the page's renderer, so that no render from a request still being answered falls
    /// between the two and leaves the element's handler stale.
    /// </summary>
    public static void Act<T>(this IRenderedComponent<T> page, Action action) where T : IComponent =>
        page.InvokeAsync(action).GetAwaiter().GetResult();
}
