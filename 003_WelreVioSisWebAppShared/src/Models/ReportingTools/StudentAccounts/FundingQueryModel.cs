/*
 * Holds one flat funding row for reporting: a scheduled payment or award with its type, date,
 * amount and status. It is tied to the student's academic year, payment period, term, program,
 * campus, shift, status and advisors. Every member is a plain auto-property with no logic.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.StudentAccounts;
public class FundingQueryModel
{
    public string PaymentOrAward { get; set; }
    public string Type { get; set; }
    public DateTime ScheduledDate { get; set; }
    /// <summary>
    /// Amount is a double, so sums across rows can pick up binary rounding that decimal fields
    /// avoid.
    /// </summary>
    public double Amount { get; set; }
    public string Status { get; set; }
    public string StudentAcademicYear { get; set; }
    public string StudenPaymentPeriod { get; set; }
    public int TenantId { get; set; }
    /// <summary>
    /// DateAdded is a DateTimeOffset and keeps its UTC offset, while ScheduledDate is a DateTime
    /// with no offset.
    /// </summary>
    public DateTimeOffset DateAdded { get; set; }
    public int? TermId { get; set; }
    public int? PaymentPeriodId { get; set; }
    public int? StudentId { get; set; }
    public string FullName { get; set; }
    public string StudentIdentifier { get; set; }
    public DateTime? StartDate { get; set; }
    public DateTime? ExpectedCompletionDate { get; set; }
    public DateTime? CompletionDate { get; set; }
    public string ProgramName { get; set; }
    public string ProgramCode { get; set; }
    public string TermName { get; set; }
    public string TermCode { get; set; }
    public string StatusName { get; set; }
    public string StatusCode { get; set; }
    public string ShiftName { get; set; }
    public string ShiftCode { get; set; }
    public string CampusName { get; set; }
    public string CampusCode { get; set; }
    public string StudentStatusName { get; set; }
    public string StudentStatusCode { get; set; }
    public string AdmissionsAdvisor { get; set; }
    public string AcademicsAdvisor { get; set; }
    public string CareerServicesAdvisor { get; set; }
    public string FinancialAidAdvisor { get; set; }
    public string InternationalAdvisor { get; set; }
    public string StudentAccountAdvisor { get; set; }
}
