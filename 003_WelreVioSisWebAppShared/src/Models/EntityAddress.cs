/*
 * Holds a list of addresses for one entity. AddNewAddress builds an address through the full
 * constructor, appends it to Values and returns that same instance, so the caller can go on
 * setting fields the constructor does not take.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models
{
    public class EntityAddressesModel
    {
        public List<EntityAddressModel> Values { get; set; } = new List<EntityAddressModel>();

        /// <summary>
        /// The new entry is always appended at the end of Values. There is no check for an Id that
        /// is already present, so duplicates are kept.
        /// </summary>
        public EntityAddressModel AddNewAddress(int id, int addressTypeId, string addressTypeName, int? countryId, string countryName, string address, string address2, string city, string state, string zip)
        {
            EntityAddressModel newEntry = new EntityAddressModel(id, addressTypeId, addressTypeName, countryId, countryName, address, address2, city, state, zip);
            Values.Add(newEntry); return newEntry;
        }
    }

    public class EntityAddressModel
    {
        /// <summary>
        /// Allows creation with no arguments, as object initializers and serializers do.
        /// </summary>
        public EntityAddressModel() { }
        public EntityAddressModel(int id, int addressTypeId, string addressTypeName, int? countryId, string countryName, string address, string address2, string city, string state, string zip)
        {
            Id = id;
            AddressTypeId = addressTypeId;
            AddressTypeName = addressTypeName;
            CountryId = countryId;
            CountryName = countryName;
            Address = address;
            Address2 = address2;
            City = city;
            State = state;
            Zip = zip;
        }

        public int Id { get; set; }
        public int AddressTypeId { get; set; }
        public string AddressTypeName { get; set; }
        public int? CountryId { get; set; }
        /// <summary>
        /// The constructor leaves StateId, CountyId, MunicipalityId and ZipcodeId null. They must
        /// be set afterwards if needed.
        /// </summary>
        public int? StateId { get; set; }
        public int? CountyId { get; set; }
        public int? MunicipalityId { get; set; }
        public int? ZipcodeId { get; set; }
        public string CountryName { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
