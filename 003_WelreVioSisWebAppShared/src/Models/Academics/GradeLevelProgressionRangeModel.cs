/*
 * One Low-to-High decimal band tied to a grade level. Required on these non-nullable fields never
 * fails, so zero values pass validation.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class GradeLevelProgressionRangeModel
    {
        public int Id { get; set; }
        [Required]
        public int GradeLevelId { get; set; }
        public int GradeLevelProgressionId { get; set; }
        [Required]
        public decimal Low { get; set; }
        [Required]
        public decimal High { get; set; }
    }
}
