/*
 * Lists documentation request definitions from the document management API. It uses a named client
 * created in the constructor and kept for the instance's lifetime. The parameterless GetListAsync
 * issues a GET on the controller root and returns the deserialized list.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

public class DocumentationRequestDefinitionsService : IDocumentationRequestDefinitionsService
{
    const string ApiClientName = "DocumentManagementAPI";
    const string ControllerName = "DocumentationRequestDefinitions";

    private readonly HttpClient _httpClient;

    public DocumentationRequestDefinitionsService(IHttpClientFactory httpClientFactory)
    {
        _httpClient = httpClientFactory.CreateClient(ApiClientName);
    }
    public Task<HttpResponseMessage> AddAsync(DocumentationRequestDefinitionEditModel item)
    {
        throw new NotImplementedException();
    }

    [return: MaybeNull]
    public Task<DocumentationRequestDefinitionEditModel> GetAsync(int id)
    {
        throw new NotImplementedException();
    }

    public async Task<List<DocumentationRequestDefinitionListModel>?> GetListAsync()
    {
        // Requests "DocumentationRequestDefinitions" with no id or query string. The result is
        // null when the response body is JSON null.
        return await _httpClient.GetFromJsonAsync<List<DocumentationRequestDefinitionListModel>>(ControllerName);
    }

    public Task<List<DocumentationRequestDefinitionListModel>?> GetListAsync(bool activeOnly, int? id)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> UpdateAsync(DocumentationRequestDefinitionEditModel item)
    {
        throw new NotImplementedException();
    }
}
