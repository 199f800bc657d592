/*
 * Values 1 to 4, so the default value 0 has no name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public enum ScheduledDisbursementStatus
{
    Scheduled = 1,
    ReadyToPay = 2,
    Paid = 3,
    Canceled = 4
}
