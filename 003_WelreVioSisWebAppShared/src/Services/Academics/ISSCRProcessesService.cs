/*
 * Declares the client contract for these processes, their configurations and their error
 * corrections, all addressed by integer ids. Reads return typed models, while creates, updates,
 * deletes, uploads, downloads and regenerations return the raw HttpResponseMessage for the caller
 * to inspect.
 */
using WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface ISSCRProcessesService
{
    Task<List<SSCRProcessModel>> GetListAsync();
    Task<SSCRProcessModel> GetByIdAsync(int id);
    Task<HttpResponseMessage> DeleteAsync(int id);
    Task<HttpResponseMessage> DeleteFileGeneratedByTheSystemAsync(int id);
    Task<HttpResponseMessage> PostSSCRProcess(SSCRProcessModel model);
    /// <summary>
    /// The upload takes prebuilt MultipartFormDataContent, so the caller must assemble the file
    /// parts before calling.
    /// </summary>
    Task<HttpResponseMessage> PostSSCRFileAsync(int id, MultipartFormDataContent content);
    Task<HttpResponseMessage> DownloadSSCRFiles(int id);
    /// <summary>
    /// isActive has no default, so every caller must state which configurations it wants.
    /// </summary>
    Task<List<SSCRConfigurationModel>> GetConfigurationListAsync(bool isActive);
    Task<SSCRConfigurationModel> GetConfigurationByIdAsync(int id);
    Task<HttpResponseMessage> PostSSCRConfigurationAsync(SSCRConfigurationModel model);
    Task<HttpResponseMessage> PutSSCRConfigurationAsync(int id, SSCRConfigurationModel model);
    Task<HttpResponseMessage> RegenerateSSCRProcess(int id);
    Task<List<SSCRErrorCorrectionModel>> GetErrorCorrectionsByProcessIdAsync(int id);
    /// <summary>
    /// Sends the whole list of corrections for one process id in a single call.
    /// </summary>
    Task<HttpResponseMessage> BatchPutSSCRErrorCorrectionAsync(int id, List<SSCRErrorCorrectionModel> model);
    Task<HttpResponseMessage> PutSSCRErrorCorrectionAsync(int id, SSCRErrorCorrectionModel model);
    Task<HttpResponseMessage> GenerateSSCRErrorCorrectionFileAsync(int id);
}
