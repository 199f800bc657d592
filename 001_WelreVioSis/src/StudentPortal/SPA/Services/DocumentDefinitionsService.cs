/*
 * Reads document definitions from the document management API, using one named client created in
 * the constructor. Each route starts with the controller name, extended by an id or an id plus
 * "Extensions". The parameterless list read hands off to the two-argument overload, which issues a
 * GET on the controller root.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

public class DocumentDefinitionsService : IDocumentDefinitionsService
{
    const string ApiClientName = "DocumentManagementAPI";
    const string ControllerName = "DocumentDefinitions";

    private readonly HttpClient _httpClient;

    public DocumentDefinitionsService(IHttpClientFactory httpClientFactory)
    {
        // The client is created once and reused by every request this instance makes.
        _httpClient = httpClientFactory.CreateClient(ApiClientName);
    }

    public Task<HttpResponseMessage> AddAsync(DocumentDefinitionEditModel item)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// MaybeNull marks that the awaited result can be null, which happens when the response body is
    /// JSON null.
    /// </summary>
    [return: MaybeNull]
    public async Task<DocumentDefinitionEditModel> GetAsync(int id)
    {
        // Issues a GET on DocumentDefinitions/{id}, so an id of 7 requests
        // "DocumentDefinitions/7".
        return await _httpClient.GetFromJsonAsync<DocumentDefinitionEditModel?>($"{ControllerName}/{id}");
    }

    public async Task<List<DocumentDefinitionExtensionModel>?> GetDocumentDefinitionExtensionsListAsync(int documentDefinitionId)
    {
        // Extensions are nested under their definition, so id 7 requests
        // "DocumentDefinitions/7/Extensions".
        return await _httpClient.GetFromJsonAsync<List<DocumentDefinitionExtensionModel>>($"{ControllerName}/{documentDefinitionId}/Extensions");
    }

    public Task<List<DocumentReviewerModel>?> GetRequiredDocumentReviewers(int documentId)
    {
        throw new NotImplementedException();
    }

    public async Task<List<DocumentDefinitionListModel>?> GetListAsync()
    {
        // Passes activeOnly false and a null id to the overload below, so both list entry points
        // reach the same request.
        return await GetListAsync(false, null);
    }

    public async Task<List<DocumentDefinitionListModel>?> GetListAsync(bool activeOnly, int? id)
    {
        return await _httpClient.GetFromJsonAsync<List<DocumentDefinitionListModel>>(ControllerName);
    }

    public Task<HttpResponseMessage> SaveDocumentDefinitionExtensionsAsync(int documentDefinitionId, List<ExtensionModel> model)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> UpdateAsync(DocumentDefinitionEditModel item)
    {
        throw new NotImplementedException();
    }
}
