// Stand-in for Telerik UI for Blazor, written from this project's calls.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Telerik.Blazor.Components;

public class TelerikNotification : ComponentBase
{
    private readonly List<NotificationModel> _shown = new();

    [Parameter] public string Class { get; set; }
    [Parameter] public NotificationVerticalPosition VerticalPosition { get; set; }
    [Parameter] public NotificationHorizontalPosition HorizontalPosition { get; set; }
    /// <summary>
    /// AnimationType is stored but never read, so notifications appear and vanish at once instead
    /// of playing Telerik's animation.
    /// </summary>
    [Parameter] public AnimationType AnimationType { get; set; }
    [Parameter] public RenderFragment<NotificationModel> Template { get; set; }

    public void Show(string text, string themeColor) => Show(new NotificationModel { Text = text, ThemeColor = themeColor });

    public void Show(NotificationModel model)
    {
        _shown.Add(model);
        if (model.CloseAfter > 0) _ = Task.Delay(model.CloseAfter).ContinueWith(_ => InvokeAsync(() => Hide(model)));
        InvokeAsync(StateHasChanged);
    }

    public void Hide(NotificationModel model)
    {
        if (_shown.Remove(model)) InvokeAsync(StateHasChanged);
    }

    public void HideAll()
    {
        _shown.Clear();
        InvokeAsync(StateHasChanged);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var vertical = VerticalPosition.ToString().ToLowerInvariant();
        var horizontal = HorizontalPosition.ToString().ToLowerInvariant();
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", $"k-notification-group k-notification-{vertical} k-notification-{horizontal} {Class}");
        foreach (var model in _shown.ToList())
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", $"k-notification k-notification-{model.ThemeColor ?? "base"}");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "k-notification-content");
            if (Template != null) builder.AddContent(6, Template(model));
            else builder.AddContent(7, model.Text);
            builder.CloseElement();
            if (model.Closable)
            {
                builder.OpenElement(8, "span");
                builder.AddAttribute(9, "class", "k-notification-actions");
                builder.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => Hide(model)));
                builder.AddContent(11, "\u2715");
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
