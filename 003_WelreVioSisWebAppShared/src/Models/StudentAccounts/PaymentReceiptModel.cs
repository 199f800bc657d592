/*
 * Outcome of a receipt request: a success flag, a message, and the file given as a URL or as
 * content.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class PaymentReceiptModel
    {
        public bool Status { get; set; }
        public string? Message { get; set; }
        public string? FileUrl { get; set; }
        public string? FileContent { get; set; }
    }
}
