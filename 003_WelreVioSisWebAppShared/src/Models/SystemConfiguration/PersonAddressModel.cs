/*
 * Holds one address of a person: its type id and name, an optional country id with its name, two
 * address lines, city, zip, and a state given as plain text rather than an id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class PersonAddressModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public int AddressTypeId { get; set; }
        public string AddressTypeName { get; set; }
        public int? CountryId { get; set; }
        public string CountryName { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
