/*
 * Reads the institution record, which may be null, and reads or saves its settings as a list of
 * system settings sent in one call.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid;

public interface IInstitutionsService
{
    Task<InstitutionModel?> GetInstitutionAsync();

    Task<List<SystemSettingModel>> GetInstitutionSettingsAsync();

    Task<HttpResponseMessage> SaveInstitutionSettingsAsync(List<SystemSettingModel> model);
}
