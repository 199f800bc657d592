/*
 * Flat list entry for one applicant exam attempt with applicant and exam names, status, optional
 * total score, scheduled and taken dates and attempt number; it matches the exam edit model
 * without the minimum score and the module list.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantExamListModel
{
    public int Id { get; set; }
    public int StudentId { get; set; }
    public string ApplicantFirstName { get; set; }
    public string ApplicantLastName { get; set; }
    public string ApplicantFullName { get; set; }
    public int ExamId { get; set; }
    public string ExamName { get; set; }
    public string ExamTypeName { get; set; }
    public int? TotalScore { get; set; }
    public int ExamStatusId { get; set; }
    public string ExamStatusName { get; set; }
    public DateTimeOffset? DateScheduled { get; set; }
    public DateTimeOffset? DateTaken { get; set; }
    public int AttemptNumber { get; set; }
}
