/*
 * List row form of an exam type, with the edit model's fields except DateObsolete.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ExamTypeListModel : ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public bool IsActive { get; set; }
		public int? ExamAreaId { get; set; }
		public string ExamArea { get; set; }
	}
}
