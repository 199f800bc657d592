/*
 * Declares an interface with no members, so implementing it requires nothing.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.BatchProcessJsonModels
{
    public interface IBatchDetailJson
    {
    }
}
