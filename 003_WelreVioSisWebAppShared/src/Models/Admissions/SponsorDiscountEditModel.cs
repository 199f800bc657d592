/*
 * Editable discount a sponsor grants: a name, a discount type id and an amount, plus a
 * ViewModelId.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class SponsorDiscountEditModel
	{
		public int Id { get; set; }
		public int SponsorId { get; set; }
		public string Name { get; set; }
		public int DiscountTypeId { get; set; }
		public decimal DiscountAmount { get; set; }
		public int ViewModelId { get; set; }
	}
}
