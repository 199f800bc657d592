/*
 * Holds one custom field of an integration preference, keyed by field, section and preference ids,
 * with a user-defined flag and a nullable value.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class IntegrationPreferenceCustomFieldModel
    {
        public int FieldId { get; set; }
        public int IntegrationSectionId { get; set; }
        public int PreferenceId { get; set; }
        public bool IsUserDefined { get; set; }
        public string FieldName { get; set; }
        public string? FieldValue { get; set; }
    }
}
