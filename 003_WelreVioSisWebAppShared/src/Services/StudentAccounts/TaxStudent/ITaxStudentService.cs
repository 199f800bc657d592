/*
 * Declares the client contract for tax student work: processes looked up by type or id, the tax
 * student records inside a process, and the generate, send, progress and CSV/JSON export steps run
 * on them. Record-level methods take an id first, and single-record calls add a taxStudentId
 * second. Mutating calls return the HttpResponseMessage itself, so checking the status and reading
 * the body are left to the caller.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent;
using Telerik.DataSource;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts.TaxStudent;

public interface ITaxStudentService
{

    Task<List<TaxStudentProcessModel>> GetProcessByTypeAsync(string type);

    Task<TaxStudentProcessModel> GetCurrentProcessByTypeAsync(string type);

    Task<TaxStudentProcessModel?> GetProcessesByIdAsync(int id);

    Task<HttpResponseMessage> PostProcessAsync(TaxStudentProcessModel entity);

    Task<HttpResponseMessage> UpdateProcessAsync(int id, TaxStudentProcessModel entity);

    Task<HttpResponseMessage> CloseProcessAsync(int id);

    Task<HttpResponseMessage> DeleteProcessAsync(int id);

    Task<List<TaxStudentModel>> GetTaxStudentsAsync(int id);

    Task<TaxStudentModel?> GetTaxStudentsByIdAsync(int id, int taxStudentId);

    Task<List<TaxStudentModel>> GetTaxStudentsByStatusAsync(int id, string status);

    /// <summary>
    /// Unlike GetTaxStudentsByStatusAsync, this returns the raw response, so the caller
    /// deserializes the filtered or paged result itself. The DataSourceRequest may be null.
    /// </summary>
    Task<HttpResponseMessage> GetTaxStudentsByStatusQueryAsync(int id, string status, DataSourceRequest? dataSourceRequest);

    Task<HttpResponseMessage> UpdateTaxStudentStatusAsync(int id, int taxStudentId, string status, string? message = null);

    /// <summary>
    /// Like BatchDeleteTaxStudentAsync, the batch status update returns a nullable response, so
    /// callers must handle null as well as a non-success status.
    /// </summary>
    Task<HttpResponseMessage?> BatchUpdateTaxStudentStatusAsync(int id, string status, List<int> taxStudentIds, string? message = null);

    Task<HttpResponseMessage> DeleteTaxStudentAsync(int id, int taxStudentId);

    Task<HttpResponseMessage?> BatchDeleteTaxStudentAsync(int id, List<int> taxStudentIds);

    Task<HttpResponseMessage> GenerateTaxStudentDataAsync(int id, int studentId);

    Task<HttpResponseMessage> GenerateTaxStudentReportAsync(int id, int taxStudentId);

    Task<HttpResponseMessage> AutoGenerateTaxSudentDataAsync(int id);

    Task<HttpResponseMessage> BatchGenerateTaxStudentDataReportAsync(int taxStudentProcessId, string generateDataOrReport, List<int> ids);

    Task<HttpResponseMessage> UpdateTaxStudentAsync(TaxStudentModel model);

    Task<HttpResponseMessage> UpdateSendTaxStudentAsync(TaxStudentProcessModel model);

    Task<HttpResponseMessage> SendTaxStudentAsync(int id, int taxStudentId);

    Task<HttpResponseMessage> SendAllTaxStudentAsync(int id);

    Task<List<TaxStudentProcessProgressModel>> GetTaxStudentProcessProgressByIdAsync(int id);

    Task<HttpResponseMessage> GenerateTaxStudentCsvJsonAsync(int id, string status, string fileType);
}
