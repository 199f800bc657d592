/*
 * County record tied to a state and a country, with display names, flags and its municipality
 * links. CountyRequestModel wraps a list of counties under Data.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class CountyModel : ICrudModel
    {
        public int Id { get; set; }
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;
        /// <summary>
        /// Required on a non-nullable int is always met, so an unset CountryId or StateId of 0
        /// still passes validation.
        /// </summary>
        [Required]
        public int CountryId { get; set; }
        public string CountryName { get; set; }
        [Required]
        public int StateId { get; set; }
        public string StateName { get; set; }
        public bool IsDelete { get; set; }
        public List<CountyMunicipalityModel> Municipalities { get; set; }
        public bool IsActive { get; set; }
    }

    public class CountyRequestModel
    {
        public List<CountyModel> Data { get; set; }
    }
}
