/*
 * One SAP evaluation run: who started it and when, its status and status date, a source record id,
 * and its per-student results in SapEvaluationStudents, which starts empty.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SapEvaluationEditModel
{
    public int Id { get; set; }
    public DateTimeOffset EvaluationDate { get; set; }
    public int StartedByPersonId { get; set; }
    public string? StartedByPersonName { get; set; }
    public string? EvaluationStatus { get; set; }
    public DateTimeOffset StatusDate { get; set; }
    public string? SourceSystemRecordId { get; set; }
    public List<SapEvaluationStudentEditModel> SapEvaluationStudents { get; set; } = new List<SapEvaluationStudentEditModel>();
}
