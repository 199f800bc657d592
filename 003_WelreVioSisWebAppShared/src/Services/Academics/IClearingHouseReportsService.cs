/*
 * Declares the client contract for clearing-house reports, their student data and their
 * configurations, all addressed by integer ids. Reads return typed models, while every post, put,
 * generate, download, delete and query returns the raw HttpResponseMessage, leaving status and
 * body handling to the caller. Student data sits under a report id, and program data under a
 * student data id, so each delete takes the ids of every level down to its target.
 */
using WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.ClearingHouse;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IClearingHouseReportsService
{
    Task<List<ClearingHouseReportModel>> GetAsync();
    Task<ClearingHouseReportModel> GetByIdAsync(int id);
    Task<List<ClearingHouseReportStudentModel>> GetStudentDataByIdAsync(int id);
    Task<HttpResponseMessage> PostAsync(ClearingHouseReportModel model);
    Task<HttpResponseMessage> GenerateReportDataAsync(int id);
    Task<HttpResponseMessage> GenerateReportFileAsync(int id);
    Task<HttpResponseMessage> DeleteReportFileAsync(int id);
    Task<HttpResponseMessage> DownloadReportFileAsync(int id);
    Task<HttpResponseMessage> DeleteAsync(int id);
    Task<HttpResponseMessage> DeleteSingleStudentDataAsync(int id, int studentDataId);
    Task<HttpResponseMessage> DeleteSingleStudentProgramDataAsync(int id, int studentDataId, int programDataId);
    Task<HttpResponseMessage> DeleteAllStudentDataAsync(int id);
    /// <summary>
    /// Takes a Telerik DataSourceRequest carrying grid paging, sorting and filtering, and a
    /// CancellationToken so the caller can abandon a pending query.
    /// </summary>
    Task<HttpResponseMessage> ClearingHouseReportStudentQueryAsync(int id, Telerik.DataSource.DataSourceRequest request, CancellationToken ct);
    Task<List<ClearingHouseConfigurationModel>> GetConfigurationListAsync();
    Task<ClearingHouseConfigurationModel> GetConfigurationByIdAsync(int id);
    Task<HttpResponseMessage> PostClearingHouseConfigurationAsync(ClearingHouseConfigurationModel model);
    Task<HttpResponseMessage> PutClearingHouseConfigurationAsync(int id, ClearingHouseConfigurationModel model);
}
