namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    /// <summary>
    /// The provider's answer to a payment: its session and where to finish it.
    /// </summary>
    public class PaymentIntegrationResponseModel
    {
        public Guid? PaymentSessionIdentifier { get; set; }
        public string URL { get; set; }
        public string Token { get; set; }
    }
}
