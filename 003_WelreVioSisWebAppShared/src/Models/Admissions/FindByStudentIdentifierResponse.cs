/*
 * Result of resolving a student identifier to person and student ids, applicant status, current
 * term and student status. The applicant status ids are plain ints, while the student status
 * fields and CurrentTermId are nullable, so a record lacking a student status can return nulls for
 * them.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class FindByStudentIdentifierResponse
	{
		public int PersonId { get; set; }
		public string StudentIdentifier { get; set; }
		public int StudentId { get; set; }
		public int ApplicantStatusId { get; set; }
		public int ApplicantStatusCategoryId { get; set; }
		public string? ApplicantStatusName { get; set; }
		public string? ApplicantStatusCode { get; set; }
		public string? ApplicantStatusCategoryCode { get; set; }
		public int? StudentStatusId { get; set; }
		public int? CurrentTermId { get; set; }
		public int? StudentStatusCategoryId { get; set; }
		public string? StudentStatusName { get; set; }
		public string? StudentStatusCode { get; set; }
		public string? StudentStatusCategoryCode { get; set; }
		public string? FullName { get; set; }
	}
}
