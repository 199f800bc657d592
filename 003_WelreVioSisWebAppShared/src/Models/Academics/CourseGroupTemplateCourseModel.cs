/*
 * Record for one course inside a course group template, with required, substitution and advisement
 * flags plus credits and hours; as a record, equality compares property values.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public record CourseGroupTemplateCourseModel
{
    public int Id { get; set; }
    public int CourseGroupTemplateId { get; set; }
    public int CourseId { get; set; }
    public string CourseName { get; set; }
    public string CourseCode { get; set; }
    public bool IsRequired { get; set; }
    public bool AllowSubstitution { get; set; }
    public bool RequiresAdvisement { get; set; }
    public decimal Credits { get; set; }
    public decimal Hours { get; set; }
}
