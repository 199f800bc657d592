/*
 * Builds the frequency type select list: each option takes its name from the injected string
 * localizer and its id from CareerServicesConstantListsValues.
 */
using Microsoft.Extensions.Localization;
using WelreVio.Sis.WebApp.Shared.Models.StaticLists;

namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices.StaticLists;

public class CareerServicesConstantLists : ICareerServicesConstantsLists
{
    private readonly IStringLocalizer<SharedResourceStrings> _loc;

    public CareerServicesConstantLists(IStringLocalizer<SharedResourceStrings> loc)
    {
        _loc = loc;
    }
    /// <summary>
    /// Returns a new list of four options, ordered Hourly, Daily, Monthly, Yearly, on every call.
    /// Names are looked up when called, so they follow the current culture, and the localizer
    /// returns the key text itself when a resource is missing. Ids are read from the static fields
    /// at call time, so the list shows whatever values those fields hold then.
    /// </summary>
    public List<SelectOptionModel> GetFrequencyTypesList()
    {
        return new List<SelectOptionModel>()
        {
            new SelectOptionModel()
            {
                Name = _loc["Hourly"],
                Id = CareerServicesConstantListsValues.FrequencyTypes_Id_Hourly
            },
            new SelectOptionModel()
            {
                Name = _loc["Daily"],
                Id = CareerServicesConstantListsValues.FrequencyTypes_Id_Daily
            },
            new SelectOptionModel()
            {
                Name = _loc["Monthly"],
                Id = CareerServicesConstantListsValues.FrequencyTypes_Id_Monthly
            },
            new SelectOptionModel()
            {
                Name = _loc["Yearly"],
                Id = CareerServicesConstantListsValues.FrequencyTypes_Id_Yearly
            },
        };
    }
}
