/*
 * Wraps announcements in an array that starts empty rather than null.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    public class AnnouncementsModel
    {
        public AnnouncementModel[] Items { get; set; } = Array.Empty<AnnouncementModel>();
    }
}
