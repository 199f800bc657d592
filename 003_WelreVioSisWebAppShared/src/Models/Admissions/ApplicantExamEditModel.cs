/*
 * Editable applicant exam attempt naming the applicant, exam and status, with optional total and
 * minimum scores, scheduled and taken dates, an attempt number and a list of per-module results.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantExamEditModel
{
    public int Id { get; set; }
    public int StudentId { get; set; }
    public string ApplicantFirstName { get; set; }
    public string ApplicantLastName { get; set; }
    public string ApplicantFullName { get; set; }
    public int ExamId { get; set; }
    public string ExamName { get; set; }
    public string ExamTypeName { get; set; }
    /// <summary>
    /// TotalScore and MinimumScore are nullable, so an attempt with no recorded score leaves them
    /// null rather than zero.
    /// </summary>
    public int? TotalScore { get; set; }
    public int? MinimumScore { get; set; }
    public int ExamStatusId { get; set; }
    public string ExamStatusName { get; set; }
    public DateTimeOffset? DateScheduled { get; set; }
    public DateTimeOffset? DateTaken { get; set; }
    public int AttemptNumber { get; set; }
    /// <summary>
    /// ExamModules starts as an empty list, so modules can be added without a null check.
    /// </summary>
    public List<ApplicantExamModuleEditModel> ExamModules { get; set; } = new List<ApplicantExamModuleEditModel>();

}
