/*
 * Values 0 to 3, so an unset field defaults to BatchOpen.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public enum BatchPaymentSummaryStatusEnum
{
    BatchOpen = 0,
    BatchCanceled = 1,
    BatchOnHold = 2,
    BatchPosted = 3
}
