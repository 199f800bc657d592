/*
 * Uploads multipart file content for a batch, tagged by a numeric import type.
 */
namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IBatchImportService
{
    Task<HttpResponseMessage> ImportFileAsync(int batchId, int importType, MultipartFormDataContent content);
}
