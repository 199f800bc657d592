/*
 * Editable exam type implementing ICrudModel without BaseCrudModel; IsActive and the nullable
 * DateObsolete are set separately.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ExamTypeEditModel : ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public bool IsActive { get; set; }
		public int? ExamAreaId { get; set; }
		public string ExamArea { get; set; }
		public DateTimeOffset? DateObsolete { get; set; }
	}
}
