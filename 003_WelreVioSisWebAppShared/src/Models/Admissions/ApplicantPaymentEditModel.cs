/*
 * Holds one payment to record against a student, with date, type, reference, target, description
 * and amount. PaymentType and ApplyTo are plain strings, and SourceSystem starts as a fixed
 * default string unless the caller overrides it.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantPaymentEditModel
	{
		public int Id { get; set; }
		public int StudentId { get; set; }
		public DateTime PaymentDate { get; set; }
		public string PaymentType { get; set; }
		public string ReferenceNumber { get; set; }
		public string ApplyTo { get; set; }
		public string SourceSystem { get; set; } = "S1SAdmin";
		public string Description { get; set; }
		public decimal Amount { get; set; }
	}
}
