/*
 * Display row for a payment: PaymentDate is a preformatted string here, unlike the edit model's
 * DateTime.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantPaymentListModel
	{
		public int Id { get; set; }
		public string PaymentDate { get; set; }
		public string ReferenceNumber { get; set; }
		public string Notes { get; set; }
		public string Description { get; set; }
		public decimal Amount { get; set; }
	}
}
