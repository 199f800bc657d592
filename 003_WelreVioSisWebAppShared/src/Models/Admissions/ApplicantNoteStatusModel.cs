/*
 * Code-and-name lookup entry for note statuses, built on BaseCrudModel and ICrudModel.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantNoteStatusModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
	}
}
