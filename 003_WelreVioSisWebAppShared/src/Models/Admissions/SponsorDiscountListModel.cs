/*
 * List row for a sponsor discount, showing the discount type by name rather than by id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class SponsorDiscountListModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string DiscountTypeName { get; set; }
		public decimal DiscountAmount { get; set; }
	}
}
