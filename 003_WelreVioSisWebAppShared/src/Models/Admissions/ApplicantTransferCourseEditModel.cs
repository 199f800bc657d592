/*
 * Edit form for one transfer course credited to a student. It links the transfer institution and
 * course, an optional local course and term, the accepted flag, credit and clock hours, and a
 * grade held either as a letter-grade id or as a numeric value. The nullable dates allow an
 * unknown start or completion.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantTransferCourseEditModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public int StudentId { get; set; }
		public int TransferInstitutionId { get; set; }
		public int TransferCourseId { get; set; }
		public DateTime? DateStarted { get; set; }
		public DateTime? DateCompleted { get; set; }
		public int? CourseId { get; set; }
		public bool Accepted { get; set; }
		public int? TermId { get; set; }
		public decimal TransferCreditHours { get; set; }
		public decimal TransferClockHours { get; set; }
		public int? LetterGradeId { get; set; }
		public decimal? NumericGrade { get; set; }
		public string Comments { get; set; }

        public string? EquivalentCourseName { get; set; }
        public string? EquivalentCourseCode { get; set; }
    }
}
