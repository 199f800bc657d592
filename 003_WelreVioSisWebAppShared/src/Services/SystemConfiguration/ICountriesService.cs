/*
 * Declares reads and bulk add and update calls for a location hierarchy of countries, states,
 * counties, municipalities and zipcodes. Each list call takes the ids of the levels above it, so
 * callers start from a country id and narrow the results. The reverse lookups map a municipality,
 * county or zipcode to CountyMunicipalityModel links. List reads may return null, and writes take
 * whole lists and return the raw response.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface ICountriesService
{
    Task<List<CountryModel>?> GetCountriesListAsync();

    Task<HttpResponseMessage> AddCountriesAsync(List<CountryModel> countries);

    Task<HttpResponseMessage> UpdateCountriesAsync(List<CountryModel> countries);

    Task<List<StateModel>?> GetStatesListAsync(int countryId);

    Task<HttpResponseMessage> AddStatesAsync(List<StateModel> states, int countryId);

    Task<HttpResponseMessage> UpdateStatesAsync(List<StateModel> states, int countryId);

    Task<List<CountyModel>?> GetCountiesListAsync(int countryId, int stateId);

    Task<List<CountyMunicipalityModel>?> GetCountiesByMunicipalityAsync(int municipalityId);

    Task<HttpResponseMessage> AddCountiesAsync(List<CountyModel> counties, int countryId, int stateId);

    Task<HttpResponseMessage> UpdateCountiesAsync(List<CountyModel> counties, int countryId, int stateId);

    Task<List<MunicipalityModel>?> GetMunicipalitiesListAsync(int countryId);

    /// <summary>
    /// This overload narrows the country-wide municipality list by state and county as well.
    /// </summary>
    Task<List<MunicipalityModel>?> GetMunicipalitiesListAsync(int countryId, int stateId, int countyId);

    Task<List<CountyMunicipalityModel>?> GetMunicipalitiesByCountyAsync(int countyId);

    Task<HttpResponseMessage> AddMunicipalitiesAsync(List<MunicipalityModel> municipalities);

    Task<HttpResponseMessage> UpdateMunicipalitiesAsync(List<MunicipalityModel> municipalities);

    Task<List<ZipcodeModel>?> GetZipcodesListAsync(int countryId, int stateId, int countyId, int municipalityId);

    Task<List<CountyMunicipalityModel>?> GetLocationsByZipcodeAsync(string zipcode);

    Task<HttpResponseMessage> AddZipcodesAsync(List<ZipcodeModel> zipcodes);

    Task<HttpResponseMessage> UpdateZipcodesAsync(List<ZipcodeModel> zipcodes);
}
