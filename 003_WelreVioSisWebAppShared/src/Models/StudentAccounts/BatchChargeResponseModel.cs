/*
 * Returns a batch id together with a success flag for a batch charge call.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class BatchChargeResponseModel
{
    public int BatchId { get; set; }

    public bool IsSuccess { get; set; }
}
