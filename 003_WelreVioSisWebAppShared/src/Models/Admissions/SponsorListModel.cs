/*
 * List row for a sponsor with name, code, city, state and sponsor type name.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    public class SponsorListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// Code is required here, while the sponsor edit model marks its own Code obsolete and
        /// nullable.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;
        public string? City { get; set; }
        public string? State { get; set; }
        public string? SponsorTypeName { get; set; }
    }
}
