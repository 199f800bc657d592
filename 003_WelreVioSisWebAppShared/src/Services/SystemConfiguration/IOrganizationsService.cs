/*
 * Reads and saves organization settings and the personal identification configuration, and starts
 * preset data initialization. None of these calls takes an organization id.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IOrganizationsService
{
    Task<List<SystemSettingModel>> GetOrganizationSettingsAsync();
    Task<HttpResponseMessage> SaveOrganizationSettingsAsync(List<SystemSettingModel> settings);

    Task<PersonalIdentificationConfigurationModel?> GetPersonalIdConfigurationAsync();
    Task<HttpResponseMessage> SavePersonalIdConfigurationAsync(PersonalIdentificationConfigurationModel model);
    Task<HttpResponseMessage> InitializeOrganizationWithPresetDataAsync();
}
