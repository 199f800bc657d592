/*
 * Holds nine switches, one per optional name or identity field, each saying whether that field is
 * enabled; all default to false, so a new instance enables none.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class PersonalIdentificationConfigurationModel
    {
        public bool EnableAdditionalLastName { get; set; }
        public bool EnableTitle { get; set; }
        public bool EnablePreferredName { get; set; }
        public bool EnableMiddleName { get; set; }
        public bool EnableMiddleInitial { get; set; }
        public bool EnableSuffix { get; set; }
        public bool EnablePreferredGender { get; set; }
        public bool EnableLegalSex { get; set; }
        public bool EnablePronoun { get; set; }
    }
}
