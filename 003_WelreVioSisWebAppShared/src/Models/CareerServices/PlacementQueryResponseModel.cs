/*
 * Flat result row for placement queries that combines student, program, campus, employer, job,
 * placement, verification and exam details with demographic and address fields and the names of
 * six advisors. The IsPlacement and IsExam flags sit beside the nullable PlacementId and ExamId,
 * and the class does not require them to agree.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class PlacementQueryResponseModel
{
    public int? StudentId { get; set; }
    public string StudentStatus { get; set; }
    public int? EmployerId { get; set; }
    public string EmployerName { get; set; }
    public string EmployerPhoneNumber { get; set; }
    public string EmployerAddress { get; set; }
    public string EmployerEmailAddress { get; set; }
    public string PartOrFullTime { get; set; }
    public bool? IsFieldOfStudy { get; set; }
    public int? EmployerJobId { get; set; }
    public string JobTitle { get; set; }
    public string JobType { get; set; }
    public int? PlacementId { get; set; }
    public string PlacementStatus { get; set; }
    public string CampusName { get; set; }
    public string FullName { get; set; }
    public string StudentIdentifier { get; set; }
    public string EmailAddress { get; set; }
    public string PhoneNumber { get; set; }
    public DateTime? LastDateAttended { get; set; }
    public DateTime? GraduationDate { get; set; }
    public int? ExamId { get; set; }
    public DateTimeOffset? ExamDate { get; set; }
    public string ExamName { get; set; }
    public bool? ExamPassed { get; set; }
    public int? ExamScore { get; set; }
    /// <summary>
    /// Placed is non-nullable while IsFieldOfStudy and ExamPassed are nullable, so only the latter
    /// two can be left unknown.
    /// </summary>
    public bool Placed { get; set; }
    public string Waiver { get; set; }
    public string Program { get; set; }
    public DateTime? PlacementStartDate { get; set; }
    public string VerificationStatus { get; set; }
    /// <summary>
    /// SalaryAmount is a non-nullable decimal, so a row with no salary reads 0 rather than null.
    /// </summary>
    public decimal SalaryAmount { get; set; }
    public string SalaryType { get; set; }
    public string StartTerm { get; set; }
    public DateTime? BirthDate { get; set; }
    public string Race { get; set; }
    public string Ethnicity { get; set; }
    public string Address { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public DateTime? VerifyDate { get; set; }
    /// <summary>
    /// PlacementDate is a DateOnly while PlacementStartDate, VerifyDate and the other dates are
    /// DateTime, so moving a value between them drops or adds a time part.
    /// </summary>
    public DateOnly? PlacementDate { get; set; }
    public bool IsPlacement { get; set; }
    public bool IsExam { get; set; }

    public string AdmissionsAdvisor { get; set; }
    public string AcademicsAdvisor { get; set; }
    public string CareerServicesAdvisor { get; set; }
    public string FinancialAidAdvisor { get; set; }
    public string InternationalAdvisor { get; set; }
    public string StudentAccountAdvisor { get; set; }
}
