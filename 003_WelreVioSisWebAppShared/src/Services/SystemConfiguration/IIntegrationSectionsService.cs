/*
 * Reads a section's integration preferences by id or by code, and saves the section's default
 * preference together with its full preference list.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IIntegrationSectionsService
{
    Task<IntegrationSectionModel?> GetIntegrationPreferencesAsync(int sectionId);
    Task<IntegrationSectionModel?> GetIntegrationPreferencesByCodeAsync(string code);
    Task<HttpResponseMessage> UpdatePreferencesAsync(int sectionId, int defaultPreference, List<IntegrationPreferenceModel> list);
}
