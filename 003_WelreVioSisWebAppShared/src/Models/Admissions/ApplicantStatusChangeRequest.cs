/*
 * Carries a request to move a student to a new status, with optional advisors and grade level.
 * DateAccepted and DateEnrolled are non-nullable, so unset values read as DateTime.MinValue.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantStatusChangeRequest
	{
		public int StudentId { get; set; }
		public int StatusId { get; set; }
		public int? AcademicAdvisorId { get; set; }
		public int? FinancialAidAdvisorId { get; set; }
		public int StudentStatusId { get; set; }
		public int? GradeLevelId { get; set; }
		public DateTime DateAccepted { get; set; }
        public DateTime DateEnrolled { get; set; }
    }
}
