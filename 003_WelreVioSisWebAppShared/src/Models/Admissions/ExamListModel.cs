/*
 * List row for an exam, carrying type and area ids together with their display names; ExamAreaId
 * is nullable.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ExamListModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public int ExamTypeId { get; set; }
		public int? ExamAreaId { get; set; }
		public string ExamArea { get; set; }
		public string ExamTypeName { get; set; }
		public int AttemptsAllowed { get; set; }
	}
}
