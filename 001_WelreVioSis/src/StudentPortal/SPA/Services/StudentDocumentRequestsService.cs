/*
 * Reads and writes documentation requests for students through the document management API, using
 * one named client. Add and update send the same wrapped body to the same route, as POST and PUT
 * respectively. Generation wraps a single request id and its parameters in that same wrapper, then
 * PUTs it to a Generate sub-route.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

public class StudentDocumentRequestsService : IDocumentationRequestsService<DocumentationRequestModel>
{
    const string ApiClientName = "DocumentManagementAPI";
    const string ControllerName = "DocumentationRequests";

    private readonly HttpClient _httpClient;

    public StudentDocumentRequestsService(IHttpClientFactory httpClientFactory)
    {
        _httpClient = httpClientFactory.CreateClient(ApiClientName);
    }
    public async Task<List<DocumentationRequestModel>?> GetListByIdAsync(int studentId)
    {
        // A student id of 0 returns an empty list without any request, so callers never send
        // "DocumentationRequests/Students/0".
        if (studentId == 0)
        {
            return new List<DocumentationRequestModel>();
        }
        
        return await _httpClient.GetFromJsonAsync<List<DocumentationRequestModel>>($"{ControllerName}/Students/{studentId}");
    }

    public Task<List<DocumentationRequestModel>?> GetListAsync()
    {
        throw new NotImplementedException();
    }

    public async Task<HttpResponseMessage> AddDocumentationRequests(List<DocumentationRequestModel> documentRequests)
    {
        // The list is wrapped under a DocumentRequests property. UpdateDocumentationRequests sends
        // the same shape as a PUT to the same route.
        return await _httpClient.PostAsJsonAsync(ControllerName, new { DocumentRequests = documentRequests });
    }
    public async Task<HttpResponseMessage> UpdateDocumentationRequests(List<DocumentationRequestModel> documentRequests)
    {
        return await _httpClient.PutAsJsonAsync(ControllerName, new { DocumentRequests = documentRequests });
    }

    public Task<HttpResponseMessage> UploadDocumentationAsync(int id, MultipartFormDataContent content)
    {
        throw new NotImplementedException();
    }

    public async Task<HttpResponseMessage> GenerateRequestedDocumentationAsync(int id, Dictionary<string, string> documentParameters)
    {
        // A one-element list is sent so the Generate route gets the same DocumentRequests wrapper
        // used by add and update. The parameters are copied into a new dictionary, so later
        // changes the caller makes to its dictionary do not affect this payload. A null dictionary
        // makes that constructor throw.
        var itemToUpdate = new List<DocumentRequestPostModel>
        {
            new DocumentRequestPostModel
            {
                Id = id,
                DocumentRequestParameters = new Dictionary<string, string>(documentParameters),
            }
        };

        // The literal route here matches ControllerName plus "/Generate".
        return await _httpClient.PutAsJsonAsync("DocumentationRequests/Generate", new { DocumentRequests = itemToUpdate });
    }

    public Task<HttpResponseMessage> ClearRequestedDocumentationAsync(int id)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> DeleteDocumentationRequestAsync(int id)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> DeleteDocumentAsync(int id)
    {
        throw new NotImplementedException();
    }
}
