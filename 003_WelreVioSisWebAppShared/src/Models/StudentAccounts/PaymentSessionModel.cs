/*
 * Carries the state of one payment attempt for a student: the provider, a saved method token, the
 * entity and term being paid, and flags for checkout and confirmation pages.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class PaymentSessionModel
    {
        public int StudentId { get; set; }
        public string? PaymentData { get; set; }
        public string? PaymentMethodToken { get; set; }
        public int PaymentProviderId { get; set; }
        /// <summary>
        /// EntityType and Status are declared non-null but are not initialized, so callers must
        /// assign both before use.
        /// </summary>
        public string EntityType { get; set; } = null!;
        public int? EntityId { get; set; }
        public int TermId { get; set; }
        public Guid PaymentSessionIdentifier { get; set; } = Guid.Empty;

        public string? PaymentName { get; set; }
        public string Status { get; set; } = null!;
        public bool HasCheckoutPage { get; set; }
        public bool HasConfirmationPage { get; set; }
    }
}
