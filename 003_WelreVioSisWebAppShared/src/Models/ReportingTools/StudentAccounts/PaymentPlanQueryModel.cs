/*
 * Holds a payment plan for reporting: its amounts, payment count, dates, interest, setup fee,
 * frequency and fund, the student and academic-year details it belongs to, and its list of
 * scheduled payments. ScheduledPaymentModel is one entry of that list. Each entry gives the date,
 * the payment amount with its principal and interest split, the status, the term and a running
 * balance. Both classes are plain auto-properties with no logic, so nothing checks totals,
 * balances or counts against the entries.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System;
using System.Collections.Generic;
using System.Reflection.Metadata;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.StudentAccounts;
public class PaymentPlanQueryModel
{
    public int Id { get; set; }
    public decimal TotalAmount { get; set; }
    public decimal CurrentBalance { get; set; }
    public int NumberOfPayments { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime FirstPaymentDueDate { get; set; }
    public DateTime NextPaymentDueDate { get; set; }
    public decimal InterestRate { get; set; }
    public string NoteId { get; set; }
    public decimal SetupFee { get; set; }
    /// <summary>
    /// PaymentFrequency uses PaymentFrequencyType from the StudentAccounts models namespace, and
    /// Days is nullable and not tied to the frequency here.
    /// </summary>
    public PaymentFrequencyType PaymentFrequency { get; set; }
    public int? Days { get; set; }
    public int FundId { get; set; }
    public string FundName { get; set; }
    public int StudentAcademicYearId { get; set; }
    public string StudentAcademicYearName { get; set; }
    public int StudentId { get; set; }
    public string StudentIdentifier { get; set; }
    public int PersonId { get; set; }
    public decimal? CreditsComplete { get; set; }
    public decimal? CreditsTaking { get; set; }
    public DateTime? CompletionDate { get; set; }
    public DateTime? StudentStartDate { get; set; }
    public DateTime? ExpectedStartDate { get; set; }
    public DateTime? ExpectedCompletionDate { get; set; }
    public DateTime? LastDateAttended { get; set; }
    public DateTime? DateEnrolled { get; set; }
    public DateTimeOffset? DateSubmitted { get; set; }
    public string Name { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string ProgramName { get; set; }
    public string ProgramCode { get; set; }
    public string CampusName { get; set; }
    public string CampusCode { get; set; }
    public int StatusTypeId { get; set; }
    public string StatusCode { get; set; }
    public string StatusName { get; set; }
    public string AdmissionsAdvisor { get; set; }
    public string AcademicsAdvisor { get; set; }
    public string CareerServicesAdvisor { get; set; }
    public string FinancialAidAdvisor { get; set; }
    public string InternationalAdvisor { get; set; }
    public string StudentAccountAdvisor { get; set; }
    /// <summary>
    /// ScheduledPayments has no initializer, so it is null until set and callers must check it
    /// before looping.
    /// </summary>
    public List<ScheduledPaymentModel> ScheduledPayments { get; set; }

}
public class ScheduledPaymentModel
{
    public int Id { get; set; }
    public DateOnly ScheduledDate { get; set; }
    /// <summary>
    /// Payment, principal and interest amounts are nullable doubles while the plan totals are
    /// decimals, so mixing them needs an explicit conversion.
    /// </summary>
    public double? PaymentAmount { get; set; }
    public double? PrincipalAmount { get; set; }
    public double? InterestAmount { get; set; }
    public string Status { get; set; }
    public string StatusName { get; set; }
    public int? StudentAcademicYearId { get; set; }
    public int? TermId { get; set; }
    public double Balance { get; set; }
    public string StudentAcademicYearName { get; set; }
    public string TermName { get; set; }
    public string TermCode { get; set; }
   
}
