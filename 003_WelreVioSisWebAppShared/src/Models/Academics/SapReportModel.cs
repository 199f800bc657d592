/*
 * Flat report row of a student's SAP standing. It mirrors much of SapEvaluationStudentEditModel
 * but gives names instead of most ids and adds a PersonId beside StudentId.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SapReportModel
{
    public string? StudentIdentifier { get; set; }
    public string? FullName { get; set; }
    public string? CampusName { get; set; }
    public string? ProgramName { get; set; }
    public string? StatusName { get; set; }
    public int StatusTypeId { get; set; }
    /// <summary>
    /// This is spelled SAPStatusName here and SapStatusName in SapEvaluationStudentEditModel, so a
    /// mapping that matches names case-sensitively will not pair them.
    /// </summary>
    public string? SAPStatusName { get; set; }
    public int StudentId { get; set; }
    public int PersonId { get; set; }
    public decimal? CreditsEarned { get; set; }
    public decimal? CreditsAttempted { get; set; }
    public decimal? CreditsTaking { get; set; }
    public int? LastSapOrderEvaluated { get; set; }
    public decimal? Gpa { get; set; }
    public decimal? NumericGrade { get; set; }
    public int? NotificationId { get; set; }
    public string? SapPolicyName { get; set; }
}
