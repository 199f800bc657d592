/*
 * SEVIS campus entry with a numeric id, plus a name and code that must be non-empty and
 * non-whitespace to pass validation.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class SevisCampusModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;
    }
}
