/*
 * List row for a transfer course that adds the equivalent course's name and code to the edit
 * fields.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class TransferCourseListModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public int TransferInstitutionId { get; set; }
		public decimal? CreditHours { get; set; }
		public decimal? ClockHours { get; set; }
		public decimal MinimumGrade { get; set; }
		public int? CourseId { get; set; }
		/// <summary>
		/// These two names have no default, so they are null when no equivalent course is joined
		/// in.
		/// </summary>
		public string EquivalentCourseName { get; set; }
		public string EquivalentCourseCode { get; set; }
	}
}
