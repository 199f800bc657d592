// Stand-in for Telerik UI for Blazor, written from this project's calls.
namespace Telerik.Blazor.Components;

public class NotificationModel
{
    public string Text { get; set; }
    public string ThemeColor { get; set; }
    public bool Closable { get; set; }
    public int CloseAfter { get; set; } = 5000;
}
