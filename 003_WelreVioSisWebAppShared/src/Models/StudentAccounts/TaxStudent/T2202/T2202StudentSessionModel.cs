/*
 * Per-term T2202 figures for one student: full- and part-time month counts, tuition amounts,
 * outstanding balances, weekly class hours and enrolment level; start and end year-month are
 * strings here, unlike the DateOnly values in T2202SessionModel.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.T2202;

public class T2202StudentSessionModel
{
    public int? FullTimeStudentMonthCount { get; set; }
    public int? PartTimeStudentMonthCount { get; set; }
    public double? EligibleTuitionFeeAmount { get; set; }
    public double? TuitionFeeAmount { get; set; }
    public string StartYearMonth { get; set; }
    public string EndYearMonth { get; set; }
    public double? OutstandingBalanceAmount { get; set; }
    public int? TermId { get; set; }
    public double RemainderOutstandingBalance { get; set; }
    public int ClassHourPerWeek { get; set; }
    public string RealTermCreditation { get; set; }
    public string EnrollmentLevel { get; set; }
    public string TermName { get; set; }
}
