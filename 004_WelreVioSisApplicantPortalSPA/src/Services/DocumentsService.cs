/*
 * Reads applicant documents and uploads document images through the document management API, using
 * a named HttpClient taken from the factory once in the constructor. Reads call GetFromJsonAsync
 * on routes under OnlineApplicantDocuments/Documents and turn the JSON into DocumentModel values.
 * The image upload posts multipart content and returns the raw response to the caller.
 */
using System.Net.Http.Json;

using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

namespace WelreVio.Sis.ApplicantPortal.SPA.Services
{
    public partial class DocumentsService : IDocumentsService
    {
        /// <summary>
        /// This is the same client name that the other document services use, so all of them share
        /// one factory registration and its base address.
        /// </summary>
        private const string ApiClientName = "DocumentManagementAPI";
        private const string ControllerName = "OnlineApplicantDocuments";

        private readonly HttpClient _httpClient;

        public DocumentsService(IHttpClientFactory httpClientFactory)
        {
            _httpClient = httpClientFactory.CreateClient(ApiClientName);
        }

        public async Task<DocumentModel> GetAsync(int id)
        {
            // A non-success status such as 404 makes GetFromJsonAsync throw HttpRequestException
            // rather than return null.
            return await _httpClient.GetFromJsonAsync<DocumentModel>($"{ControllerName}/Documents/{id}");
        }

        public async Task<List<DocumentModel>> GetListAsync()
        {
            return await _httpClient.GetFromJsonAsync<List<DocumentModel>>($"OnlineApplicantDocuments/Documents");
        }

        public async Task<List<DocumentModel>> GetListAsync(string moduleName, string processName, int entityId)
        {
            // The filters go into the query string. For example, moduleName Admissions,
            // processName Apply and entityId 5 give
            // Documents/?moduleName=Admissions&processName=Apply&entityId=5.
            return await _httpClient.GetFromJsonAsync<List<DocumentModel>>($"{ControllerName}/Documents/?moduleName={moduleName}&processName={processName}&entityId={entityId}");
        }

        public async Task<HttpResponseMessage> SaveDocumentImageAsync(int documentId, MultipartFormDataContent content)
        {
            // PostAsync does not throw on an error status the way the reads do. The response is
            // returned for the caller to check and dispose, and the multipart content stays owned
            // by the caller.
            return await _httpClient.PostAsync($"{ControllerName}/Documents/{documentId}/Image", content);
        }

        public Task<byte[]> GetDocumentContentAsync(int id) => throw new NotImplementedException();

        public Task<List<SignedDocumentSearchResultModel>> SearchSignedDocuments(int personId) => throw new NotImplementedException();

        public Task<byte[]> GetSignedDocumentContentAsync(string accountId, string documentId) => throw new NotImplementedException();

        public Task<List<IntegrationPreferenceModel>> GetProviderInfo() => throw new NotImplementedException();

        public Task<HttpResponseMessage> DeleteDocumentAsync(int id) => throw new NotImplementedException();
    }
}
