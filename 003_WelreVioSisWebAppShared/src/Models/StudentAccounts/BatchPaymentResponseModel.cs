/*
 * Returns a batch id together with a success flag for a batch payment call.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class BatchPaymentResponseModel
{
    public int BatchId { get; set; }

    public bool IsSuccess { get; set; }
}
