/*
 * A student organization record with its type id and name, plus a name and a code that must both
 * be filled in.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentOrganizationModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        public int StudentOrganizationTypeId { get; set; }
        public string StudentOrganizationTypeName { get; set; }

        /// <summary>
        /// AllowEmptyStrings = false makes null, empty and whitespace-only values fail validation,
        /// so the string.Empty defaults fail until both are set.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;

        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;
    }
}
