/*
 * List row for a high school with a single InstitutionId; Name and Code default to empty.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class HighSchoolListModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; } = string.Empty;
		public string Code { get; set; } = string.Empty;
		public int InstitutionId { get; set; }
	}
}
