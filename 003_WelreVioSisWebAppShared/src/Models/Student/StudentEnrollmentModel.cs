/*
 * Describes one enrolment of a person as a student: institution, campus, program, catalog, start
 * term and status. It also carries the GPA and degree progress figures that DegreeProgressModel
 * holds, so StudentProfileModel can keep them per enrolment.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Student;


public partial class StudentEnrollmentModel
{
    public int StudentId { get; set; }

    public int CampusId { get; set; }

    public int InstitutionId { get; set; }

    public string CampusName { get; set; }

    public string ProgramName { get; set; }

    public string CatalogName { get; set; }

    public string StudentStatusName { get; set; }

    public int StudentStatusId { get; set; }

    public string InstitutionName { get; set; }

    /// <summary>
    /// DateOnly is not nullable here, so a date the sender leaves unset reads as DateOnly.MinValue.
    /// </summary>
    public DateOnly StartDate { get; set; }
    public DateOnly CompletionDate { get; set; }
    public string StartTermName { get; set; }
    public int CatalogId { get; set; }
    public int ProgramId { get; set; }
    public int StartTermId { get; set; }
    public string EnrollmentLevelStatusName { get; set; }
    /// <summary>
    /// Unlike the other ids in this model, this one is a string.
    /// </summary>
    public string EnrollmentLevelStatusId { get; set; }

    //Grade part
    public decimal OverallGpa { get; set; }
    public decimal InstitutionalGpa { get; set; }

    //Degree Progress Part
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
    /// <summary>
    /// Set per enrolment, so each enrolment carries its own loading state.
    /// </summary>
    public bool IsLoading { get; set; }
}
