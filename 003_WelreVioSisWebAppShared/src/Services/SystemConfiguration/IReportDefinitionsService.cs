/*
 * Loads report definitions, including student definitions and custom reports. It also refreshes
 * the custom set and toggles a report's visibility for a named location.
 */
namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IReportDefinitionsService
{
    Task<ReportsResponseModel> GetDefinitionsAsync();
    Task<ReportsResponseModel> GetStudentReportDefinitionsAsync();
    Task<ReportDefinitionModel[]> GetCustomReportsAsync();
    Task<ReportDefinitionModel> GetCustomReportAsync(int id);
    Task RefreshCustomReportsAsync();

    Task SetReportVisibility(int id, string location, bool visible);
}
