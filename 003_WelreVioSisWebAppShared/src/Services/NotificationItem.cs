/*
 * Holds one notification as returned by the notification service. It has a Guid, an optional
 * Telerik font icon, a url, a tag and a flag for disabling clearing. NotificationEventArgs carries
 * a single item count.
 */
using System;
using Telerik.FontIcons;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    public class NotificationItem
    {
        public Guid Id { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public DateTimeOffset Date { get; set; }
        public FontIcon? Icon { get; set; }
        public string Url { get; set; }
        public bool DisableClear { get; set; }
        public string Tag { get; set; }
    }

    public class NotificationEventArgs : EventArgs
    {
        public int ItemCount { get; set; }
    }
}
