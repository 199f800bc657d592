/*
 * Payment-plan batch states; unlike charge batches it adds BatchPosting, so BatchPosted is 4, not
 * 3.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public enum BatchPaymentPlanSummaryStatusEnum
    {
        BatchOpen = 0,
        BatchCanceled = 1,
        BatchOnHold = 2,
        BatchPosting = 3,
        BatchPosted = 4
    }
}
