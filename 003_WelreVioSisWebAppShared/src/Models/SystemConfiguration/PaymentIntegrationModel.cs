/*
 * Carries person and student ids, an optional entity id, a decimal amount with its description, a
 * token, the payment method category, a transaction type id and a StudentPaymentType string.
 * FundSourceId and ScheduledDisbursementId are nullable and stay null unless set.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    /// <summary>
    /// A payment handed to an integration section's payment provider.
    /// </summary>
    public class PaymentIntegrationModel
    {
        public string Type { get; set; }
        public int PersonId { get; set; }
        public int StudentId { get; set; }
        public int? EntityId { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
        public string Token { get; set; }
        public string PaymentMethodCategory { get; set; }
        public int TransactionTypeId { get; set; }
        public string StudentPaymentType { get; set; }
        public int? FundSourceId { get; set; }
        public int? ScheduledDisbursementId { get; set; }
    }
}
