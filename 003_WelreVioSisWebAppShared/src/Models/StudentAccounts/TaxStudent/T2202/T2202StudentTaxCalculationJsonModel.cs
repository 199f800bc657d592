/*
 * Collects one student's T2202 totals for full- and part-time months and eligible tuition, with
 * the per-term session rows and an optional outstanding balance.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.T2202;

public class T2202StudentTaxCalculationJsonModel
{
    public int TotalFullTimeStudentMonthCount { get; set; }
    public int TotalPartTimeStudentMonthCount { get; set; }
    public double TotalEligibleTuitionFeeAmount { get; set; }
    public double? OutstandingBalanceAmount { get; set; }
    public List<T2202StudentSessionModel> StudentSessions { get; set; }
}
