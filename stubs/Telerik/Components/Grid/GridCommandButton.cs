// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class GridCommandButton : ComponentBase
{
    [CascadingParameter] internal IGridOwner Grid { get; set; }
    [CascadingParameter] internal GridRowContext Row { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public EventCallback<GridCommandEventArgs> OnClick { get; set; }
    [Parameter] public string Command { get; set; }
    [Parameter] public object Icon { get; set; }
    [Parameter] public string Title { get; set; }
    [Parameter] public bool ShowInEdit { get; set; }
    [Parameter] public bool Enabled { get; set; } = true;

    private async Task ClickAsync()
    {
        if (Command != null && Grid != null) await Grid.CommandAsync(Command, Row?.Item);
        await OnClick.InvokeAsync(new GridCommandEventArgs { Item = Row?.Item });
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Row != null && Row.Editing != ShowInEdit) return;
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", "k-button k-grid-command");
        builder.AddAttribute(3, "title", Title);
        builder.AddAttribute(4, "disabled", !Enabled);
        builder.AddAttribute(5, "onclick", EventCallback.Factory.Create(this, ClickAsync));
        builder.AddAttribute(6, "onclick:stopPropagation", Row != null);
        TelerikButton.RenderIcon(builder, 7, Icon);
        builder.AddContent(8, ChildContent);
        builder.CloseElement();
    }
}
