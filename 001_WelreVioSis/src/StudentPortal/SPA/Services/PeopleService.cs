/*
 * Reads and writes a person's documents and their reviews over the document management API. Every
 * working call shares the one named client created in the constructor. Each builds its path as
 * People/{personId}/Documents, adding a document id for updates and /Reviews for reading and
 * posting reviews.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

/// <summary>
/// A person's documents and their reviews under People/{personId}/Documents on the
/// "DocumentManagementAPI" client; GetAsync and AddDocumentAsync throw NotImplementedException.
/// </summary>
public class PeopleService : IPeopleService
{
    const string ApiClientName = "DocumentManagementAPI";
    const string ControllerName = "People";

    private readonly HttpClient _httpClient;

    public PeopleService(IHttpClientFactory httpClientFactory)
    {
        _httpClient = httpClientFactory.CreateClient(ApiClientName);
    }

    public Task<PersonModel> GetAsync(int id)
    {
        throw new NotImplementedException();
    }

    public async Task<List<DocumentModel>> GetDocumentListAsync(int id)
    {
        return await _httpClient.GetFromJsonAsync<List<DocumentModel>>($"{ControllerName}/{id}/Documents");
    }

    public async Task<HttpResponseMessage> UpdateDocumentAsync(int personId, DocumentModel model)
    {
        // The document id in the path comes from model.Id, so the model must already carry the id
        // of the document it replaces; the whole model is sent as the JSON body.
        return await _httpClient.PutAsJsonAsync($"{ControllerName}/{personId}/Documents/{model.Id}", model);
    }

    public Task<HttpResponseMessage> AddDocumentAsync(int personId, DocumentModel model)
    {
        throw new NotImplementedException();
    }

    public async Task<List<DocumentReviewModel>> GetDocumentReviewsAsync(int personId, int documentId)
    {
        return await _httpClient.GetFromJsonAsync<List<DocumentReviewModel>>($"{ControllerName}/{personId}/Documents/{documentId}/Reviews");
    }

    public async Task<HttpResponseMessage> AddDocumentReviewAsync(int personId, int documentId, DocumentReviewModel model)
    {
        // Returns the raw response without checking its status, so callers must read
        // IsSuccessStatusCode themselves.
        return await _httpClient.PostAsJsonAsync($"{ControllerName}/{personId}/Documents/{documentId}/Reviews", model);
    }
}
