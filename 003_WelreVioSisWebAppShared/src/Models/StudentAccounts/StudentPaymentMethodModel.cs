/*
 * A stored payment method for a student: a display name, a provider token and the provider it
 * belongs to.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class StudentPaymentMethodModel
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Token { get; set; }
        public int PaymentProviderId { get; set; }
    }
}
