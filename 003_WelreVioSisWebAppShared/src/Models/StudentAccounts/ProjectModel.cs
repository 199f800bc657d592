/*
 * Editable project record. Its code and name must both be non-blank, and empty or whitespace-only
 * values fail Required.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class ProjectModel : BaseCrudModel
    {
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = null!;

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = null!;
    }
}
