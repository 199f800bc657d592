/*
 * Names a student, a from and a to term course section id, and an audit flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
	public class StudentChangeSectionModel
	{
		public int FromTermCourseSectionId { get; set; }
		public int ToTermCourseSectionId { get; set; }
		public int StudentId { get; set; }
		public bool IsAudit { get; set; }
	}
}
