/*
 * Contract for a notification store that adds items, removes them by Guid or by tag, lists items
 * and titles, and raises NotificationCountChanged.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using Telerik.FontIcons;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    public interface INotificationService
    {
        List<string> GetNotificationTitles();
        /// <summary>
        /// If omitted, the parameters mean no icon, an empty url and tag, and clearing allowed.
        /// </summary>
        void AddNotification(string title, string message, DateTimeOffset date, FontIcon? icon = null, string url = "", bool disableClear = false, string tag = "");
        void RemoveNotification(Guid id);
        void RemoveNotification(string tag);
        List<NotificationItem> GetNotificationItems();
        
        event EventHandler NotificationCountChanged;
    }
}
