/*
 * One course entry of a catalog program category, keyed by CourseId with three flags.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class CatalogProgramCourseItem
{
    public int CourseId { get; set; }
    public bool RequiresAdvisement { get; set; }
    public bool AllowSubstitution { get; set; }
    public bool IsRequired { get; set; }
}
