// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.JSInterop;

namespace Telerik.Blazor.Components;

internal static class StandInScript
{
    private static Task<IJSObjectReference> _module;

    internal static Task<IJSObjectReference> Module(IJSRuntime js) =>
        _module ??= js.InvokeAsync<IJSObjectReference>("import", "./_content/Telerik.UI.for.Blazor/telerik-blazor.js").AsTask();
}
