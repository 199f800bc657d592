/*
 * Declares lookups down a location hierarchy: countries, then states, counties, municipalities and
 * zip codes. Each call takes every parent id above its level.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;
public interface ICountriesService
{
    Task<List<CountryModel>> GetCountriesListAsync();
    Task<List<StateModel>> GetStatesListAsync(int countryId);
    Task<List<CountyModel>> GetCountiesListAsync(int countryId,  int stateId);
    Task<List<MunicipalityModel>> GetMunicipalitiesListAsync(int countryId, int stateId, int countyId);
    Task<List<ZipcodeModel>> GetZipcodesListAsync(int countryId, int stateId, int countyId, int municipalityId);
}
