/*
 * Declares the client contract for these configurations and for I-20 initial reports, keyed by
 * integer ids. A report has separate calls to generate its data, and to generate, download and
 * delete its XML file. All of these, like every other write here, return the raw
 * HttpResponseMessage, leaving status and body handling to the caller.
 */
using WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.Sevis;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface ISevisService
{
    Task<List<SevisConfigurationModel>> GetConfigurationListAsync();
    Task<SevisConfigurationModel> GetConfigurationByIdAsync(int id);
    Task<HttpResponseMessage> PostSevisConfigurationAsync(SevisConfigurationModel model);
    Task<HttpResponseMessage> PutSevisConfigurationAsync(int id, SevisConfigurationModel model);
    Task<List<SevisI20InitialReportModel>> GetSevisI20InitialReportListAsync();
    Task<SevisI20InitialReportModel> GetSevisI20InitialReportByIdAsync(int id);
    /// <summary>
    /// Create takes only the model, while the update below also needs the report id.
    /// </summary>
    Task<HttpResponseMessage> PostSevisI20InitialReportAsync(SevisI20InitialReportModel model);
    Task<HttpResponseMessage> PutSevisI20InitialReportAsync(int id, SevisI20InitialReportModel model);
    Task<HttpResponseMessage> DeleteSevisI20InitialReportAsync(int id);
    Task<HttpResponseMessage> DeleteSevisI20InitialReportXMLFileAsync(int id);
    Task<HttpResponseMessage> GenerateSevisI20InitialDataAsync(int id);
    Task<HttpResponseMessage> GenerateSevisI20InitialXMLFileAsync(int id);
    Task<HttpResponseMessage> DownloadSevisI20InitialXMLFileAsync(int id);
}
