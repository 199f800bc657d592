/*
 * Row for an applicant exam grid that has the fields of the exam list entry plus program, advisor
 * and start term names, and no minimum score or module detail.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantExamGridQueryResultModel
{
    public int Id { get; set; }
    public int StudentId { get; set; }
    public string ApplicantFirstName { get; set; }
    public string ApplicantLastName { get; set; }
    public string ApplicantFullName { get; set; }
    public int ExamId { get; set; }
    public string ExamName { get; set; }
    public string ExamTypeName { get; set; }
    public string ProgramName { get; set; }
    public int? TotalScore { get; set; }
    public int ExamStatusId { get; set; }
    public string ExamStatusName { get; set; }
    public DateTimeOffset? DateScheduled { get; set; }
    /// <summary>
    /// Both dates are nullable, so an exam that is scheduled but not yet taken leaves DateTaken
    /// null.
    /// </summary>
    public DateTimeOffset? DateTaken { get; set; }
    public int AttemptNumber { get; set; }
    public string AdvisorName { get; set; }
    public string StartTermName { get; set; }
}
