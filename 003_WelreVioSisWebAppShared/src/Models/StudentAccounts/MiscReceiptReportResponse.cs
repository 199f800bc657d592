/*
 * Returns a misc receipt report outcome: a success flag, the output document as text, a message
 * and a storage identifier.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class MiscReceiptReportResponse
    {
        public bool Success { get; set; }

        public string OutputDocument { get; set; }

        public string Message { get; set; }

        public string StorageIdentifier { get; set; }
    }
}
