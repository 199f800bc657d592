/*
 * One student's result within a SAP evaluation, linked by SapEvaluationId to
 * SapEvaluationEditModel. It carries the student's program, status and campus as ids with names,
 * credit totals, GPA, numeric grade, attendance, notes, policy name and notification id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SapEvaluationStudentEditModel
{
    public int Id { get; set; }
    public int SapEvaluationId { get; set; }
    public string? SapEvaluationName { get; set; }
    public int StudentId { get; set; }
    public string? StudentName { get; set; }
    public string? StudentIdentifier { get; set; }
    public int ProgramId { get; set; }
    public string? ProgramName { get; set; }
    public int StatusId { get; set; }
    public string? StatusName { get; set; }
    public int CampusId { get; set; }
    public string? CampusName { get; set; }
    public int? SapStatusId { get; set; }
    public string? SapStatusName { get; set; }
    /// <summary>
    /// Intermediate and final SAP status are separate nullable id and name pairs, so a row may
    /// carry one, both or neither.
    /// </summary>
    public int? IntermediateSapStatusId { get; set; }
    public string? IntermediateSapStatusName { get; set; }
    public decimal? CreditsAttempted { get; set; }
    public decimal? CreditsEarned { get; set; }
    public decimal? CreditsTaking { get; set; }
    public int? LastSapOrderEvaluated { get; set; }
    public decimal? Gpa { get; set; }
    public decimal? NumericGrade { get; set; }
    public decimal? PercentAttended { get; set; }
    public string? Notes { get; set; }
    public string? SourceSystemRecordId { get; set; }
    public string? SapPolicyName { get; set; }
    public int? NotificationId { get; set; }
}
