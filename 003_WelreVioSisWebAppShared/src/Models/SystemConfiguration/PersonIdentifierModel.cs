/*
 * Holds one identification value of a person by type id and name, beside DisplayValue and
 * ConfirmDisplayValue strings.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class PersonIdentifierModel
    {
        public int Id { get; set; }
        public int IdentificationTypeId { get; set; }
        public string IdentificationTypeName { get; set; }
        public string IdentificationValue { get; set; }
        public string DisplayValue { get; set; }
        public string ConfirmDisplayValue { get; set; }
    }
}
