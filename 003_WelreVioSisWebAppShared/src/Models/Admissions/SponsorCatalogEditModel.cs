/*
 * Assigns a catalog to a sponsor from an effective date, with catalog name, year and code for
 * display.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class SponsorCatalogEditModel
	{
		public int Id { get; set; }
		public int SponsorId { get; set; }
		public int CatalogId { get; set; }
		public DateTimeOffset DateEffective { get; set; }
		/// <summary>
		/// Nullable, so an assignment can carry no obsolete date.
		/// </summary>
		public DateTimeOffset? DateObsolete { get; set; }
		public string CatalogName { get; set; }
		public string CatalogYearName { get; set; }
		public string CatalogCode { get; set; }
	}
}
