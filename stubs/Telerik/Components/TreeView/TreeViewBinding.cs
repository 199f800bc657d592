// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components;

public class TreeViewBinding : ComponentBase
{
    [CascadingParameter] private TelerikTreeView TreeView { get; set; }

    [Parameter] public int Level { get; set; } = -1;
    [Parameter] public string TextField { get; set; } = "Text";
    [Parameter] public string ItemsField { get; set; } = "Items";
    [Parameter] public RenderFragment<object> ItemTemplate { get; set; }

    protected override void OnInitialized() => TreeView?.AddBinding(this);
}
