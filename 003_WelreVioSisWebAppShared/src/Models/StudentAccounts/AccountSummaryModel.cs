namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

/// <summary>
/// Summary of student account balance and enrollment payment plan balance
/// </summary>
public class AccountSummaryModel
{
    public decimal StudentAccountBalance { get; set; }

    public decimal EnrollmentAccountBalance { get; set; }

    /// <summary>
    /// Double rather than decimal; null when no payment plan balance is returned.
    /// </summary>
    public double? EnrollmentPaymentPlanBalance { get; set; }
}
