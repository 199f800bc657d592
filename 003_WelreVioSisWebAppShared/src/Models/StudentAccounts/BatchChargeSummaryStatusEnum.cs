/*
 * Charge-batch states with BatchOpen as 0, so a default value means open.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public enum BatchChargeSummaryStatusEnum
    {
        BatchOpen = 0,
        BatchCanceled = 1,
        BatchOnHold = 2,
        BatchPosted = 3
    }
}
