/*
 * Groups integration preferences, starting with an empty list, under an AllowMultipleSelection
 * flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class IntegrationSectionModel
    {
        public bool AllowMultipleSelection { get; set; }
        public List<IntegrationPreferenceModel> IntegrationPreferences { get; set; } = new List<IntegrationPreferenceModel>();
    }
}
