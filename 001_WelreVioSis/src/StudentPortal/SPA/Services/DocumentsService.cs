/*
 * Reads documents from the document management API and uploads document images to it, all through
 * one named client created at construction. Each route starts with "Documents". A GET on the root
 * lists all documents, a query string filters the list by module, process and entity, and an id
 * fetches a single document. Members written with the IDocumentsService prefix are explicit
 * interface implementations.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

public class DocumentsService : IDocumentsService
{
    const string ApiClientName = "DocumentManagementAPI";
    const string ControllerName = "Documents";

    private readonly HttpClient _httpClient;

    public DocumentsService(IHttpClientFactory httpClientFactory)
    {
        _httpClient = httpClientFactory.CreateClient(ApiClientName);
    }
    public async Task<DocumentModel?> GetAsync(int id)
    {
        // Requests "Documents/{id}", and the result is null when the body is JSON null.
        return await _httpClient.GetFromJsonAsync<DocumentModel?>($"{ControllerName}/{id}");
    }

    public Task<byte[]?> GetDocumentContentAsync(int id)
    {
        throw new NotImplementedException();
    }

    public async Task<List<DocumentModel>?> GetListAsync()
    {
        return await _httpClient.GetFromJsonAsync<List<DocumentModel>?>(ControllerName);
    }

    public async Task<List<DocumentModel>?> GetListAsync(string moduleName, string processName, int entityId)
    {
        // For example, moduleName "Admissions", processName "Enrollment" and entityId 42 request
        // "Documents?moduleName=Admissions&processName=Enrollment&entityId=42". The values are
        // placed into the URL exactly as passed.
        return await _httpClient.GetFromJsonAsync<List<DocumentModel>?>($"{ControllerName}?moduleName={moduleName}&processName={processName}&entityId={entityId}");
    }

    public Task<List<IntegrationPreferenceModel>?> GetProviderInfo()
    {
        throw new NotImplementedException();
    }

    public Task<byte[]?> GetSignedDocumentContentAsync(string accountId, string documentId)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Posts the caller-built multipart content unchanged to Documents/{documentId}/Image and
    /// returns the raw response for the caller to check.
    /// </summary>
    public async Task<HttpResponseMessage> SaveDocumentImageAsync(int documentId, MultipartFormDataContent content)
    {
        return await _httpClient.PostAsync($"{ControllerName}/{documentId}/Image", content);
    }




    /// <summary>
    /// Calls made through an IDocumentsService reference bind to this explicit implementation, not
    /// to the public method with the same signature above.
    /// </summary>
    Task<byte[]?> IDocumentsService.GetDocumentContentAsync(int id)
    {
        throw new NotImplementedException();
    }

    Task<byte[]?> IDocumentsService.GetSignedDocumentContentAsync(string accountId, string documentId)
    {
        throw new NotImplementedException();
    }

    Task<List<SignedDocumentSearchResultModel>?> IDocumentsService.SearchSignedDocuments(int personId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> DeleteDocumentAsync(int id)
    {
        throw new NotImplementedException();
    }
}
