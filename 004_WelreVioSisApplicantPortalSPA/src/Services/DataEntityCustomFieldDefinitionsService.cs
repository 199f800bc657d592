/*
 * Implements the custom field definitions interface with one working read: the overload that takes
 * a module name and an institution id. The other members compile against the interface but fail
 * when called, so code using this service must stick to that overload.
 */
using WelreVio.Sis.WebApp.Shared.Models.Communication;
using WelreVio.Sis.WebApp.Shared.Services.Communication;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

/// <summary>
/// Reads the custom fields an institution defines for a module through the "AdmissionsAPI" client; the portal edits no definitions.
/// </summary>
public class DataEntityCustomFieldDefinitionsService(IHttpClientFactory httpClientFactory) : IDataEntityCustomFieldDefinitionsService
{
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    /// <summary>
    /// For example, moduleName "Admissions" and institutionId 3 request
    /// OnlineApplicants/CustomFieldDefinitions?module=Admissions&amp;institutionId=3. The name goes
    /// into the query as is.
    /// </summary>
    public async Task<List<DataEntityCustomFieldDefinitionListModel>> GetListAsync(string moduleName, int institutionId) =>
        await _httpClient.GetFromJsonAsync<List<DataEntityCustomFieldDefinitionListModel>>($"OnlineApplicants/CustomFieldDefinitions?module={moduleName}&institutionId={institutionId}");

    /// <summary>
    /// The method is not async, so the exception is thrown at the call itself rather than from an
    /// awaited task.
    /// </summary>
    public Task<List<DataEntityCustomFieldDefinitionListModel>> GetListAsync() => throw new NotImplementedException();

    public Task<List<DataEntityCustomFieldDefinitionListModel>> GetListAsync(bool activeOnly, int? id = null) => throw new NotImplementedException();

    public Task<DataEntityCustomFieldDefinitionEditModel> GetAsync(int id) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddAsync(DataEntityCustomFieldDefinitionEditModel item) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateAsync(DataEntityCustomFieldDefinitionEditModel item) => throw new NotImplementedException();

    public Task<HttpResponseMessage> SaveAsync(DataEntityCustomFieldDefinitionEditModel model) => throw new NotImplementedException();
}
