/*
 * Fetches one integration section, with its preferences, from the system configuration API by
 * section id. It creates a named client from the stored factory on each call.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

public class IntegrationSectionsService : IIntegrationSectionsService
{
    /// <summary>
    /// Only the factory is kept, and GetIntegrationPreferencesAsync creates a fresh
    /// "SystemConfigurationAPI" client each time it runs.
    /// </summary>
    private readonly IHttpClientFactory _httpClientFactory;

    public IntegrationSectionsService(IHttpClientFactory httpClientFactory)
    {
        _httpClientFactory = httpClientFactory;
    }

    public async Task<IntegrationSectionModel?> GetIntegrationPreferencesAsync(int sectionId)
    {
        var httpClient = _httpClientFactory.CreateClient("SystemConfigurationAPI");
        // Despite the variable name, this is a single section read from
        // "IntegrationSections/{sectionId}". It is null when the body is JSON null.
        var sections = await httpClient.GetFromJsonAsync<IntegrationSectionModel?>($"IntegrationSections/{sectionId}");

        return sections;
    }

    public Task<IntegrationSectionModel?> GetIntegrationPreferencesByCodeAsync(string code)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> UpdatePreferencesAsync(int sectionId, int defaultPreference, List<IntegrationPreferenceModel> list)
    {
        throw new NotImplementedException();
    }
}
