/*
 * A record whose course and activity lists start empty rather than null. Record equality compares
 * those lists by reference, not by contents.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public record CourseGroupTemplateModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public int CategoryId { get; set; }
    public bool IsCreation { get; set; }
    public List<CourseGroupTemplateCourseModel> Courses { get; set; } = new List<CourseGroupTemplateCourseModel>();
    public List<CourseGroupTemplateActivityModel> Activities { get; set; } = new List<CourseGroupTemplateActivityModel>();
}
