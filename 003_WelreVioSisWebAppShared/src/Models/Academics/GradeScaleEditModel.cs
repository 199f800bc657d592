/*
 * Grade scale edit data holding a list of letter grades that starts empty. Name and Code must
 * contain non-blank text before validation passes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GradeScaleEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;

        public List<LetterGradeEditModel> LetterGrades { get; set; } = new();
    }   
}
