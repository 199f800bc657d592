/*
 * Describes one integration option by code and name with enabled and default flags; CustomFields
 * starts as an empty list rather than null.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class IntegrationPreferenceModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsDefault { get; set; }
        public List<IntegrationPreferenceCustomFieldModel> CustomFields { get; set; } = new List<IntegrationPreferenceCustomFieldModel>();
    }
}
