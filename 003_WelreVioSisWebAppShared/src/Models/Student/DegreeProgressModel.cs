/*
 * Holds a student's degree progress for one program: overall and institutional GPA as decimals,
 * SAP status as id, name and code, and completed against total credits for the program and for an
 * optional major and minor.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Student;

public class DegreeProgressModel
{
    public decimal OverallGpa { get; set; }
    public decimal InstitutionalGpa { get; set; }
    public string ProgramName { get; set; }
    public int? SapStatusId { get; set; }
    public string? SapStatusName { get; set; }
    public string? SapStatusCode { get; set; }
    public string? ClockOrCredit { get; set; }
    public double TotalCredits { get; set; }
    public double CreditsComplete { get; set; }
    public string? SAPStatus { get; set; }
    public string? MajorName { get; set; }
    public double? MajorTotalCredits { get; set; }
    public double? MajorCreditsComplete { get; set; }
    public string? MinorName { get; set; }
    public double? MinorTotalCredits { get; set; }
    public double? MinorCreditsComplete { get; set; }
}
