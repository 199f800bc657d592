/*
 * One flat record per student hold, with no behavior. It puts the hold's reason and its placed and
 * released dates beside the student's identity, contact, person, address, enrollment, academic
 * standing and advisor fields, plus institution and tenant ids. Every value is a plain property,
 * so whatever fills it must set each field itself.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.Enums;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class HoldGridModel
{
    public int Id { get; set; }
    public int StudentId { get; set; }
    public int PersonId { get; set; }
    public decimal? CreditsComplete { get; set; }
    public decimal? CreditsTaking { get; set; }
    public DateTime? CompletionDate { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? ExpectedStartDate { get; set; }
    public DateTime? ExpectedCompletionDate { get; set; }
    public DateTime? LastDateAttended { get; set; }
    public DateTime? DateEnrolled { get; set; }
    public DateTime? DateSubmitted { get; set; }
    /// <summary>
    /// The leave dates are DateOnly while most dates here are DateTime, so comparing them with the
    /// other dates needs a conversion first.
    /// </summary>
    public DateOnly? LOAStartDate { get; set; }
    public DateOnly? LOAEndDate { get; set; }
    /// <summary>
    /// LeadCreationDate, DateAccepted and DatePlacedOnHold are not nullable, so a missing value
    /// reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime LeadCreationDate { get; set; }
    public DateOnly? ApplicationStartedDate { get; set; }
    public DateTime DateAccepted { get; set; }
    public string? CatalogName { get; set; }
    public string? CatalogCode { get; set; }
    public string? Name { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? SchoolEmailAddress { get; set; }
    public string? EmailAddress { get; set; }
    public string? MobileNumber { get; set; }
    public string? OtherNumber { get; set; }
    public DateTime? BirthDate { get; set; }
    public int? VisaStatusId { get; set; }
    public string? StudentIdentifier { get; set; }
    /// <summary>
    /// StudentHoldId is a separate field from Id and StudentId, and nothing in the class ties their
    /// values together.
    /// </summary>
    public int StudentHoldId { get; set; }
    public string? HoldReason { get; set; }
    public DateTime DatePlacedOnHold { get; set; }
    public DateTime? DateHoldReleased { get; set; }

    // Person Info
    public string? Sex { get; set; }
    public string? NationalityName { get; set; }
    public string? NationalityCode { get; set; }
    public string? CitizenshipName { get; set; }
    public string? CitizenshipCode { get; set; }

    // Address Info
    public string? Address { get; set; }
    public string? CountryName { get; set; }
    public string? CountryCode { get; set; }
    public string? City { get; set; }
    public string? State { get; set; }
    public string? ZipCode { get; set; }

    // Student Enrollment Info
    public string? ProgramName { get; set; }
    public string? ProgramCode { get; set; }
    public string? CampusName { get; set; }
    public string? CampusCode { get; set; }
    public string? StartTermName { get; set; }
    public string? StartTermCode { get; set; }
    public int? StatusTypeId { get; set; }
    public string? StatusCode { get; set; }
    public string? StatusName { get; set; }
    public string? GradeLevelName { get; set; }
    public string? GradeLevelCode { get; set; }
    public string? ShiftCode { get; set; }
    public string? ShiftName { get; set; }
    public string? SapStatusCode { get; set; }
    public string? SapStatusName { get; set; }
    public string? AcademicStandingStatusName { get; set; }
    public string? AcademicStandingStatusCode { get; set; }
    public string? DegreeName { get; set; }
    public string? DegreeCode { get; set; }
    public decimal? OverallGpa { get; set; }
    public string? CipName { get; set; }

    /// <summary>
    /// InstitutionId and TenantId are plain ints, so a row built without them carries 0.
    /// </summary>
    public int InstitutionId { get; set; }
    public int TenantId { get; set; }

    // Student Enrollment Advisor Info
    public string? AdmissionsAdvisor { get; set; } = null!;
    public string? AcademicsAdvisor { get; set; } = null!;
    public string? CareerServicesAdvisor { get; set; } = null!;
    public string? FinancialAidAdvisor { get; set; } = null!;
    public string? InternationalAdvisor { get; set; } = null!;
    public string? StudentAccountAdvisor { get; set; } = null!;
}
