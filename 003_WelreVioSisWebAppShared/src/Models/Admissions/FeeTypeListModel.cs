/*
 * Fee type lookup row where ChargeOrPayment is a free string rather than an enum.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class FeeTypeListModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public string ChargeOrPayment { get; set; }
	}
}
