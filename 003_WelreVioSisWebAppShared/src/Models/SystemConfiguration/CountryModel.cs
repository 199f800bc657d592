/*
 * Country record with a required name and code plus delete and active flags. CountryRequestModel
 * wraps a list of them under Data.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class CountryModel : ICrudModel
    {
        public int Id { get; set; }
        /// <summary>
        /// The defaults are empty strings, which fail the Required check until set.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;
        public bool IsDelete { get; set; }
        public bool IsActive { get; set; }
    }

    public class CountryRequestModel
    {
        public List<CountryModel> Data { get; set; }
    }
}
