/*
 * Contract for a source of the frequency-type options used in select lists.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices.StaticLists
{
    public interface ICareerServicesConstantsLists
    {
        List<SelectOptionModel> GetFrequencyTypesList();
    }
}
