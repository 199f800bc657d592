/*
 * Holds a student's record at a transfer institution: graduation flag and optional dates, major,
 * degree, GPA, transcript document link, contact address and comments. CountryId is non-nullable,
 * so it reads 0 when unset, while the other address parts are nullable. Graduated and GradDate are
 * set independently.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantTransferInstitutionEditModel
	{
		public int Id { get; set; }
		public int StudentId { get; set; }
		public int TransferInstitutionId { get; set; }
		public bool Graduated { get; set; }
		public DateTime? GradDate { get; set; }
		public DateTime? LastDateAttended { get; set; }
		public DateTime? DateEnrolled { get; set; }
		public string? Major { get; set; }
		public int? DegreeId { get; set; }
		public decimal? Gpa { get; set; }
		public int? TranscriptDocumentId { get; set; }
		public string? Address { get; set; }
		public string? City { get; set; }
		public string? State { get; set; }
		public string? Zip { get; set; }
		public int CountryId { get; set; }
		public string? PhoneNumber { get; set; }
		public string? Comments { get; set; }
	}
}
