/*
 * Grade level edit data with a numeric year in school. Name and Code must be non-blank to pass
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GradeLevelEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public int YearInSchool { get; set; }
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;       
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;
    }
}
