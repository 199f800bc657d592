/*
 * Flattened row for listing academic standing evaluations, with optional term, student group and
 * program carried as nullable ids beside their display names.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
	public class AcademicStandingEvaluationListModel : BaseCrudModel, ICrudModel
	{
		public int Id { get; set; }
		public string Name { get; set; } = string.Empty;
		public string Code { get; set; } = string.Empty;
public int? TermId { get; set; }
public int? StudentGroupId { get; set; }
public int? ProgramId { get; set; }
public string? TermName { get; set; }
public string? StudentGroupName { get; set; }
public string? ProgramName { get; set; }
/// <summary>
/// null! only silences the nullable-reference warning; these strings stay null until a mapper or
/// deserializer assigns them, so readers should not assume a value.
/// </summary>
public string StartedByPersonName { get; set; } = null!;
public DateTimeOffset StatusDate { get; set; }
public DateTimeOffset EvaluationDate { get; set; }
public string EvaluationStatus { get; set; } = null!;
public string EvaluationStatusName { get; set; } = null!;
}
}
