/*
 * List row for a lead application, with its institution id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class LeadApplicationListModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public int InstitutionId { get; set; }
	}
}
