/*
 * Carries a user's default campus id, institution id and campus name; any of the three may be
 * null.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class UserPreferenceModel
    {
        public int? DefaultCampusId { get; set; }
        public int? DefaultInstitutionId { get; set; }
        public string? DefaultCampusName { get; set; }
    }
}
