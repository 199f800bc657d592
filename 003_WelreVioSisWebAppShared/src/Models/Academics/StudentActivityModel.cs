/*
 * Read shape of one student activity. Ids for student, term and letter grade sit beside their
 * display names, plus an activity schedule id; unset ids read as 0.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
	public class StudentActivityModel
	{
		public int Id { get; set; }
		public string? Name { get; set; }
		public string? Code { get; set; }
        public int StudentId { get; set; }
		public string? StudentFullName { get; set; }
		public string? ActivityName { get; set; }
		public string? Status { get; set; }
		public string? StatusName { get; set; }
		public int TermId { get; set; }
		public string? TermName { get; set; }
		public int LetterGradeId { get; set; }
		public string? LetterGradeName { get; set; }
		public int ActivityScheduleId { get; set; }
	}
}
