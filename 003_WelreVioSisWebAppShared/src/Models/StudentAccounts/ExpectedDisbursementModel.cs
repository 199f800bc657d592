namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

/// <summary>
/// Summary of the expected disbursement of funds
/// </summary>
public class ExpectedDisbursementModel
{
    /// <summary>
    /// Offset-aware, unlike the DateTime transaction dates.
    /// </summary>
    public DateTimeOffset ExpectedDisbursementDate { get; set; }

    public string FundSourceName { get; set; }

    public string FundSourceStatus { get; set; }

    public decimal Amount { get; set; }
}
