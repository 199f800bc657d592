/*
 * Holds the operations service base addresses, one for deployed use and one for local development.
 */
namespace WelreVio.Web.Shared
{
    public static class WebAppConstants
    {
        public const string OperationsServiceEndpointUrl = "https://operations-service.example/api/";
        public const string DevelopmentOperationsServiceEndpointUrl = "https://localhost:44292";
    }
}
