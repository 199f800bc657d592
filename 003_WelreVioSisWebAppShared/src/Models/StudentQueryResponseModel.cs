namespace WelreVio.Sis.WebApp.Shared.Models;

/// <summary>
/// Flattened row combining person and enrollment fields for query grids and exports.
/// </summary>
public class StudentQueryResponseModel
{
    /// <summary>
    /// If the item resulting form a case represents a Lead, then this will return its assigned student number, which done to support "Export" search results
    /// </summary>
    public string? StudentIdentifier { get; set; }

    /// <summary>
    /// Several rows can share a PersonId, one per enrollment.
    /// </summary>
    public int PersonId { get; set; }

    public int StudentId { get; set; }

    public int CampusId { get; set; }

    public int? VisaStatusId { get; set; }

    public string VisaStatusName { get; set; }

    public string VisaStatusCode { get; set; }

    /// <summary>
    /// LeadEnrollment.Id 
    /// </summary>
    public int Id { get; set; }

    public string Name { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    /// <summary>
    /// Program Description
    /// </summary>
    public string ProgramName { get; set; }

    /// <summary>
    /// Program Code
    /// </summary>
    public string ProgramCode { get; set; }

    /// <summary>
    /// Institution Description
    /// </summary>
    public string InstitutionName { get; set; }

    /// <summary>
    /// Institution.Id
    /// </summary>
    public int InstitutionId { get; set; }

    /// <summary>
    /// Institution.CampusDescrip
    /// </summary>
    public string CampusName { get; set; }

    /// <summary>
    /// Institution.CampCode
    /// </summary>
    public string CampusCode { get; set; }

    /// <summary>
    /// Lead.StartTermDescrip
    /// </summary>
    public string StartTermName { get; set; }

    /// <summary>
    /// Lead.StartTermCode
    /// </summary>
    public string StartTermCode { get; set; }

    /// <summary>
    /// Current Status
    /// </summary>
    public string StatusName { get; set; }

    /// <summary>
    /// Current Status1.Code
    /// </summary>
    public string StatusCode { get; set; }

    /// <summary>
    /// Catalog.Descrip
    /// </summary>
    public string CatalogName { get; set; }

    /// <summary>
    /// Catalog.Code
    /// </summary>
    public string CatalogCode { get; set; }

    /// <summary>
    /// Shift.Descrip
    /// </summary>
    public string ShiftName { get; set; }

    /// <summary>
    /// Shift.Code
    /// </summary>
    public string ShiftCode { get; set; }

    /// <summary>
    /// SAPStatus.Descrip
    /// </summary>
    public string SapStatusName { get; set; }

    /// <summary>
    /// SAPStatus.Code
    /// </summary>
    public string SapStatusCode { get; set; }

    /// <summary>
    /// Academic Standing Status
    /// </summary>
    public string? AcademicStandingStatusName { get; set; }

    /// <summary>
    /// Academic Standing Status
    /// </summary>
    public string? AcademicStandingStatusCode { get; set; }

    /// <summary>
    /// CreditsPrev
    /// </summary>
    public decimal? CreditsComplete { get; set; }

    /// <summary>
    /// LeadEnrollment.TotalTransferHours
    /// </summary>
    public decimal? CreditsTaking { get; set; }

    /// <summary>
    /// OverallGPA (aggregate from related grade postings)
    /// </summary>
    public decimal? OverallGpa { get; set; }

    /// <summary>
    /// Percent attended
    /// </summary>
    public decimal? PercentAttended { get; set; }

    /// <summary>
    /// Enrollment Status Type Id (StatusName.SysStatusId)
    /// </summary>
    public int StatusTypeId { get; set; }

    /// <summary>
    /// Program CIP Code
    /// </summary>
    public string CipCode { get; set; }

    /// <summary>
    /// Program CIP Name
    /// </summary>
    public string CipName { get; set; }

    public bool HasPendingRequests { get; set; }

    /// <summary>
    /// Used to visually represent the enrollment status within the UI
    /// </summary>
    public string StatusStyle { get; set; }

    public string? MobileNumber { get; set; }

    public string? OtherNumber { get; set; }

    public string SchoolEmailAddress { get; set; }

    public string? EmailAddress { get; set; }

    public DateTime? BirthDate { get; set; }

    /// <summary>
    /// Returns city, state, zip and country formatted as city, state zip, country
    /// </summary>
    public string Address { get; set; }

    public string? Race { get; set; }

    public string Ethnicity { get; set; }

    public string Shift { get; set; }

    public string? AdmissionsAdvisor { get; set; }

    public string? AcademicsAdvisor { get; set; }

    public string? CareerServicesAdvisor { get; set; }

    public string? FinancialAidAdvisor { get; set; }

    public string? InternationalAdvisor { get; set; }

    public string? StudentAccountAdvisor { get; set; }

    public DateTime? CompletionDate { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? ExpectedStartDate { get; set; }
    public DateTime? ExpectedCompletionDate { get; set; }
    public DateTime? LastDateAttended { get; set; }
    /// <summary>
    /// Date-only values use DateOnly, while time-bearing ones use DateTime.
    /// </summary>
    public DateOnly? WithdrawalDate { get; set; }
    public DateOnly? OriginalExpectedStartDate { get; set; }
    public DateOnly? OriginalOverallExpectedStartDate { get; set; }
    public DateOnly? OriginalExpectedCompletionDate { get; set; }
    public DateOnly? OriginalOverallExpectedCompletionDate { get; set; }
    public DateTime? DateEnrolled { get; set; }
    public DateTime? DateSubmitted { get; set; }
    public DateOnly? LOAStartDate { get; set; }
    public DateOnly? LOAEndDate { get; set; }
    public DateTime? DateAccepted { get; set; }

    /// <summary>
    /// Not nullable, so an unset value is DateTime.MinValue.
    /// </summary>
    public DateTime LeadCreationDate { get; set; }

    public DateOnly? ApplicationStartedDate { get; set; }

    public string? SponsorName { get; set; }

    public string? LeadCategoryName { get; set; }

    public string? LeadCategoryCode { get; set; }

    public string? LeadSourceName { get; set; }

    public string? LeadSourceCode { get; set; }

    public string? Sex { get; set; }

    public string? NationalityName { get; set; }

    public string? NationalityCode { get; set; }

    public string? MaritalStatusName { get; set; }

    public string? MaritalStatusCode { get; set; }

    public string? CitizenshipName { get; set; }

    public string? CitizenshipCode { get; set; }

    public string? CountryName { get; set; }

    public string? CountryCode { get; set; }

    public string? City { get; set; }

    public string? State { get; set; }

    public string? ZipCode { get; set; }

    public string? County { get; set; }

    public string? StatusReasonName { get; set; }

    public string? StatusReasonCode { get; set; }

    public string? GradeLevelName { get; set; }

    public string? GradeLevelCode { get; set; }

    public string? DegreeName { get; set; }

    public string? DegreeCode { get; set; }

    public string? FeeScheduleName { get; set; }

    public string? BillingMethodName { get; set; }

    public string? BillingMethodCode { get; set; }

    public string? CurrentEnrollmentLevel { get; set; }

    /// <summary>
    /// Not nullable; defaults to DateTimeOffset.MinValue when unset.
    /// </summary>
    public DateTimeOffset StatusDate { get; set; }

    public string? MilitaryTypeName { get; set; }

    public string? MilitaryTypeCode { get; set; }

    public string? HighSchoolName { get; set; }
    /// <summary>
    /// Held as text, not a number.
    /// </summary>
    public string? HighSchoolGradYear { get; set; }

    public string? ApplicantType { get; set; }

    public string? AdmissionType { get; set; }

    public string? SponsorDiscount { get; set; }

    public string? Interest { get; set; }

    public bool IsInternationalStudent { get; set; }

}
