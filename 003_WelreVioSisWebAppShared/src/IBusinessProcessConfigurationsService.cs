/*
 * Declares asynchronous loading and saving of two business-process settings groups, each read and
 * written as one whole model.
 */
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public interface IBusinessProcessConfigurationsService
{
    Task<GeneralSettingsModel> GetGeneralSettings();
    Task SaveGeneralSettings(GeneralSettingsModel settings);
    Task<RegistrationBillingSettingsModel> GetRegistrationBillingSettings();
    Task SaveRegistrationBillingSettings(RegistrationBillingSettingsModel settings);
}
