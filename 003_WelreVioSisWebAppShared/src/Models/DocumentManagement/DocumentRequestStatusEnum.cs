/*
 * Request statuses numbered 0 to 11, followed by alias names that share those numbers.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;

public enum DocumentRequestStatusEnum
{
    PendingPayment = 0,
    PendingPaymentConfirmation = 1,
    PaymentConfirmed = 2,
    Pending = 3,
    Processing = 4,
    OnHold = 5,
    Canceled = 6,
    Ready = 7,
    Denied = 8,
    Hidden = 9,
    Completed = 10,
    ExternalDocument = 11,
    // The names the callers use for the statuses above.
    Received = Pending,
    Payment_Confirmation = PendingPaymentConfirmation,
    InProcess = Processing,
    ReadyForDownload = Ready,
    /// <summary>
    /// Ready has two aliases, so ToString of 7 may print any of its three names.
    /// </summary>
    Processed = Ready
}
