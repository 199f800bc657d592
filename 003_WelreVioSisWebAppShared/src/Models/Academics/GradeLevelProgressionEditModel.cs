/*
 * Edit data for a grade level progression and its ranges. Name and Code must be non-blank, and the
 * range list starts empty so items can be added to it directly.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GradeLevelProgressionEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = string.Empty;
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = string.Empty;

        public List<GradeLevelProgressionRangeModel> GradeLevelProgressionRanges { get; set; } = new();
    }   
}
