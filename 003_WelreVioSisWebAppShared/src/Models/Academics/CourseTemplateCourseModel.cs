/*
 * Plain data shapes with no logic: a course's place in a course template with optional term and
 * section, a pairing of a term order with an optional term, and a link from a term course section
 * to a grade scale.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;
public class CourseTemplateCourseModel
{
	public int? CourseTemplateCourseId { get; set; }
	public int CourseId { get; set; }
	public string CourseName { get; set; }
	public string CourseCode { get; set; }
	public string CourseDescription { get; set; }
	public int TermOrder { get; set; }
	public bool IsCourseActive { get; set; }
	public bool IsSelected { get; set; }
	/// <summary>
	/// TermId and TermCourseSectionId are nullable, so a course can be listed with no term or
	/// section yet, while TermOrder is a plain int that is 0 when unset.
	/// </summary>
	public int? TermId { get; set; }
	public string TermName { get; set; }
	public string CourseSectionCode { get; set; }
	public int? TermCourseSectionId { get; set; }
}

public class CourseTemplateTermAssignationModel
{
	public int TermOrder { get; set; }
	public int? TermId { get; set; }
}

public class TermCourseSectionGradeScaleModel
{
	public int Id { get; set; }
	public string Name { get; set; }
	public int TermCourseSectionId { get; set; }
	public int GradeScaleId { get; set; }
}
