// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class MultiColumnComboBoxColumn : ComponentBase, IDisposable
{
    [CascadingParameter] internal List<MultiColumnComboBoxColumn> Owner { get; set; }
    [Parameter] public string Field { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public string Width { get; set; }
    [Parameter] public RenderFragment<object> Template { get; set; }

    protected override void OnInitialized() => Owner?.Add(this);

    public void Dispose() => Owner?.Remove(this);
}
