/*
 * Two values, 1 and 2, so the default value 0 has no name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public enum ScheduledRefundStatus
{
    Scheduled = 1,
    Paid = 2
}
