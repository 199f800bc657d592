/*
 * Carries two nullable startup settings: an auth policy name and an API base endpoint.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.StudentPortal.SPA.Models
{
    public class StartupInfo
    {
        public string? AuthPolicy { get; set; }
        public string? ApiBaseEndpoint { get; set; }
    }

}
