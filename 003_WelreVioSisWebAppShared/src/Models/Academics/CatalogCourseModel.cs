/*
 * Read-side row for a course in a catalog, pairing the catalog entry's own name and hours with the
 * course's code, name and hours so both sets can be shown together.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CatalogCourseModel
{
    public int Id { get; set; }
    public int CatalogId { get; set; }
    public int CourseId { get; set; }
    public string Name { get; set; }
    public string CourseCode { get; set; }
    public string CourseName { get; set; }
    public string CatalogName { get; set; }
    public decimal CreditHours { get; set; }
    public decimal ClockHours { get; set; }
    public decimal ContinuingEdUnits { get; set; }
    public decimal CourseCreditHours { get; set; }
    public decimal CourseClockHours { get; set; }
    public decimal CourseContinuingEdUnits { get; set; }
}
