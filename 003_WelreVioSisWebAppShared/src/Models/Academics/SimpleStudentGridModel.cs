/*
 * Flat row describing one student for grid display: identifiers, credit counts, key dates, contact
 * and address details, then program, campus, term, status, SAP, standing and degree details,
 * mostly as name and code string pairs. It also holds GPA, percent attended, institution and
 * tenant ids, and six advisor strings. The type has no behavior; it only carries values.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SimpleStudentGridModel
{
    public int Id { get; set; }
    public int StudentId { get; set; }
    public int PersonId { get; set; }
    /// <summary>
    /// Credit counts are nullable decimals, so an unknown count (null) stays distinct from zero.
    /// </summary>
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
    /// The LOA dates and ApplicationStartedDate are DateOnly rather than DateTime, so they carry no
    /// time of day.
    /// </summary>
    public DateOnly? LOAStartDate { get; set; }
    public DateOnly? LOAEndDate { get; set; }
    /// <summary>
    /// LeadCreationDate and DateAccepted are non-nullable, so an unset value reads as
    /// DateTime.MinValue rather than null, unlike the other dates.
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
    public string? Sex { get; set; }
    public string? NationalityName { get; set; }
    public string? NationalityCode { get; set; }
    public string? CitizenshipName { get; set; }
    public string? CitizenshipCode { get; set; }
    public string? Address { get; set; }
    public string? CountryName { get; set; }
    public string? CountryCode { get; set; }
    public string? City { get; set; }
    public string? State { get; set; }
    public string? ZipCode { get; set; }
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
    public decimal? PercentAttended { get; set; }
    /// <summary>
    /// Plain ints, so unset values read as 0.
    /// </summary>
    public int InstitutionId { get; set; }
    public int TenantId { get; set; }
    public string? AdmissionsAdvisor { get; set; }
    public string? AcademicsAdvisor { get; set; }
    public string? CareerServicesAdvisor { get; set; }
    public string? FinancialAidAdvisor { get; set; }
    public string? InternationalAdvisor { get; set; }
    public string? StudentAccountAdvisor { get; set; }
}
