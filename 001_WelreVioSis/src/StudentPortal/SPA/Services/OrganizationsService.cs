/*
 * Fetches the organization's personal identification configuration from the system configuration
 * API. The constructor takes a named client from the factory once and keeps it for the service's
 * lifetime. The working read joins the controller name and route into a relative path, which that
 * client resolves.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

/// <summary>
/// Reads the personal id configuration from Organization/PersonalIdConfiguration on the
/// "SystemConfigurationAPI" client; settings and seeding members throw NotImplementedException.
/// </summary>
public class OrganizationsService : IOrganizationsService
{
    const string ApiClientName = "SystemConfigurationAPI";
    const string ControllerName = "Organization";

    private readonly HttpClient _httpClient;

    public OrganizationsService(IHttpClientFactory httpClientFactory)
    {
        _httpClient = httpClientFactory.CreateClient(ApiClientName);
    }

    public Task<List<SystemSettingModel>> GetOrganizationSettingsAsync()
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveOrganizationSettingsAsync(List<SystemSettingModel> settings)
    {
        throw new NotImplementedException();
    }

    public async Task<PersonalIdentificationConfigurationModel?> GetPersonalIdConfigurationAsync()
    {
        // GetFromJsonAsync throws HttpRequestException on a non-success status, and a JSON null
        // body is returned as null.
        return await _httpClient.GetFromJsonAsync<PersonalIdentificationConfigurationModel?>($"{ControllerName}/PersonalIdConfiguration");
    }

    public Task<HttpResponseMessage> SavePersonalIdConfigurationAsync(PersonalIdentificationConfigurationModel model)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> InitializeOrganizationWithPresetDataAsync()
    {
        throw new NotImplementedException();
    }
}
