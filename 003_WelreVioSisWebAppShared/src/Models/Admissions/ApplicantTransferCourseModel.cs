/*
 * Display form of a transfer course, pairing institution, course and term ids with their names and
 * codes. It has no NumericGrade, unlike the edit model, and Comments is nullable here but not
 * there.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantTransferCourseModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public int StudentId { get; set; }
		public int InstitutionId { get; set; }
		public int TransferInstitutionId { get; set; }
		public string TransferInstitutionName { get; set; }
		public int TransferCourseId { get; set; }
		public string TransferCourseName { get; set; }
		public string TransferCourseCode { get; set; }
		public string? EquivalentCourseName { get; set; }
		public string? EquivalentCourseCode { get; set; }
        public DateTime? DateStarted { get; set; }
		public DateTime? DateCompleted { get; set; }
		public bool Accepted { get; set; }
		public int? TermId { get; set; }
		public string? TermName { get; set; }
		public decimal TransferCreditHours { get; set; }
		public decimal TransferClockHours { get; set; }
		public int? LetterGradeId { get; set; }
		public string? Comments { get; set; }
		/// <summary>
		/// A list of the same type, starting empty, so one instance can carry others nested under
		/// it; nothing in this class fills it.
		/// </summary>
		public List<ApplicantTransferCourseModel> ApplicantCourses { get; set; } = new List<ApplicantTransferCourseModel>();
	}
}
