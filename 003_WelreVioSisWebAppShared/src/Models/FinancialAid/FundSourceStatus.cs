/*
 * Values 1 to 5, so default(FundSourceStatus) is 0, which has no name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public enum FundSourceStatus
{
    Pending = 1,
    Accepted = 2,
    Rejected = 3,
    Canceled = 4,
    Approved = 5
}
