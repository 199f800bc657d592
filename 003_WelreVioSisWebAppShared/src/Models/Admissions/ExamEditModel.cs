/*
 * Holds an editable exam definition with a type, optional area, allowed attempts, optional minimum
 * percentage, graded flag and modules. Name and Code start empty with AllowEmptyStrings false, so
 * a new model fails validation until both are filled.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ExamEditModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		[Required]
		public int ExamTypeId { get; set; }
		public decimal? MinimumPercentage { get; set; }
		[Required]
		public int AttemptsAllowed { get; set; }
		[Required(AllowEmptyStrings = false)]
		public string Name { get; set; } = string.Empty;
		[Required(AllowEmptyStrings = false)]
		public string Code { get; set; } = string.Empty;
		public List<ExamModuleEditModel> ExamModules { get; set; } = new List<ExamModuleEditModel>();
		public int? ExamAreaId { get; set; }
		public bool IsGraded { get; set; }
	}
}
