/*
 * Form model tying a course into a catalog under its own name and hour values; a 0 for CatalogId
 * or CourseId fails Range with the shown message.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CatalogCourseEditModel
{
    public int Id { get; set; }
    [Range(1,int.MaxValue,ErrorMessage = "Catalog is Required")]
    public int CatalogId { get; set; }
    [Range(1, int.MaxValue, ErrorMessage = "Course is Required")]
    public int CourseId { get; set; }
    [MaxLength(200)]
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; }
    public decimal CreditHours { get; set; }
    public decimal ClockHours { get; set; }
    public decimal ContinuingEdUnits { get; set; }
}
