/*
 * A person's housing profile: housing status, building features, room features and criteria, each
 * stored as a plain string.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Facilities
{
    public class PersonHousingProfileModel
    {
        #region Properties
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string HousingStatus { get; set; }
        public string BuildingFeatures { get; set; }
        public string RoomFeatures { get; set; }
        public string Criteria { get; set; }
        #endregion
    }
}
