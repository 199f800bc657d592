/*
 * Display form of a student's transfer institution, adding Name and Code and leaving out the edit
 * model's address, phone and comments fields.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantTransferInstitutionModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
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
    }
}
