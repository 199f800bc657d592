/*
 * Lists, adds, updates and reviews an applicant's documents through the document management API.
 * Every route is composed from the constant segments below as
 * OnlineApplicantDocuments/People/{person}/Documents, optionally followed by /{document} and
 * /Reviews, so the person id scopes each request. Reads deserialize JSON lists, while writes send
 * the model as JSON and return the raw response without checking its status.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

public class PeopleService(IHttpClientFactory httpClientFactory) : IPeopleService
{
    private const string ApiClientName = "DocumentManagementAPI";
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient(ApiClientName);
    private const string ControllerName = "OnlineApplicantDocuments";
    private const string PeopleCollectionName = "People";
    private const string DocumentsCollectionName = "Documents";
    private const string ReviewsCollectionName = "Reviews";

    public async Task<List<DocumentModel>?> GetDocumentListAsync(int id)
    {
        // For person 7 the request is OnlineApplicantDocuments/People/7/Documents.
        return await _httpClient.GetFromJsonAsync<List<DocumentModel>>($"{ControllerName}/{PeopleCollectionName}/{id}/{DocumentsCollectionName}");
    }

    public async Task<List<DocumentReviewModel>?> GetDocumentReviewsAsync(int personId, int documentId)
    {
        return await _httpClient.GetFromJsonAsync<List<DocumentReviewModel>>($"{ControllerName}/{PeopleCollectionName}/{personId}/{DocumentsCollectionName}/{documentId}/{ReviewsCollectionName}");
    }

    public async Task<HttpResponseMessage> UpdateDocumentAsync(int personId, DocumentModel model) =>
            await _httpClient.PutAsJsonAsync($"{ControllerName}/{PeopleCollectionName}/{personId}/{DocumentsCollectionName}/{model.Id}", model);

    public async Task<HttpResponseMessage> AddDocumentAsync(int personId, DocumentModel model) =>
            await _httpClient.PostAsJsonAsync($"{ControllerName}/{PeopleCollectionName}/{personId}/{DocumentsCollectionName}", model);

    /// <summary>
    /// For person 7 and document 3 the review is posted to
    /// OnlineApplicantDocuments/People/7/Documents/3/Reviews.
    /// </summary>
    public async Task<HttpResponseMessage> AddDocumentReviewAsync(int personId, int documentId, DocumentReviewModel model) =>
    await _httpClient.PostAsJsonAsync($"{ControllerName}/{PeopleCollectionName}/{personId}/{DocumentsCollectionName}/{documentId}/{ReviewsCollectionName}", model);

    public Task<PersonModel> GetAsync(int id) => throw new NotImplementedException();
}
