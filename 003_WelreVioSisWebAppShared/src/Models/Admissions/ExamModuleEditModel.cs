/*
 * One module of an exam, linked by ExamId; Weight is optional, while MinimumPercentage is a
 * non-nullable decimal here.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ExamModuleEditModel
	{
		public int Id { get; set; }
		public int ExamId { get; set; }
		public int ViewModelId { get; set; }
		public string ExamName { get; set; }
		public string Name { get; set; }
		public int TotalQuestions { get; set; }
		public decimal MinimumPercentage { get; set; }
		public decimal? Weight { get; set; }
	}
}
