/*
 * Returns a batch id together with a success flag for a batch payment plan call.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class BatchPaymentPlanResponseModel
{
    public int BatchId { get; set; }

    public bool IsSuccess { get; set; }
}
