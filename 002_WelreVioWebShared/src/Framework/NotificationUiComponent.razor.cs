/*
 * Blazor code-behind state: an injected notification service, default CSS class and icon names,
 * and an empty list of notification items.
 */
using WelreVio.Sis.WebApp.Shared;
using WelreVio.Sis.WebApp.Shared.Extensions;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Web.Shared.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Telerik.Blazor.Components;

namespace WelreVio.Web.Shared.Framework
{
    public partial class NotificationUiComponent : ComponentBase
    {
        /// <summary>
        /// Blazor sets this after construction; default! only silences the nullable warning.
        /// </summary>
        [Inject] INotificationService notificationService { get; set; } = default!;
        string helpclass { get; set; } = "notify_area";
        string helpicon { get; set; } = "arrow-chevron-up";

        /// <summary>
        /// Starts empty, not null.
        /// </summary>
        private List<NotificationItem> notificationItems = new();
    }
}
