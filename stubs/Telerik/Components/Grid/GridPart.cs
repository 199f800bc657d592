// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

// Base of the grid's declarative children: each registers itself with the grid and renders nothing.
public abstract class GridPart : ComponentBase, IDisposable
{
    [CascadingParameter] internal IGridOwner Grid { get; set; }

    protected override void OnInitialized() => Grid?.Register(this);

    public void Dispose() => Grid?.Unregister(this);
}
