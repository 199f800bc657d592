/*
 * Reads document definitions and their allowed file extensions from the document management API
 * for the applicant portal. It uses one named HttpClient that the constructor takes from the
 * factory. Each read builds a relative route under the OnlineApplicantDocuments controller and
 * turns the JSON body into shared models. The parameterless list overload passes false and null to
 * the two-argument overload.
 */
using System.Net.Http.Json;

using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

namespace WelreVio.Sis.ApplicantPortal.SPA.Services
{
    public partial class DocumentDefinitionsService : IDocumentDefinitionsService
    {
        /// <summary>
        /// The factory hands out the HttpClient registered under this name, and the relative routes
        /// below resolve against that client's base address.
        /// </summary>
        private const string ApiClientName = "DocumentManagementAPI";
        private const string ControllerName = "OnlineApplicantDocuments";

        private readonly HttpClient _httpClient;

        public DocumentDefinitionsService(IHttpClientFactory httpClientFactory)
        {
            _httpClient = httpClientFactory.CreateClient(ApiClientName);
        }

        public async Task<DocumentDefinitionEditModel> GetAsync(int id)
        {
            // GetFromJsonAsync throws HttpRequestException on a non-success status, so a
            // definition id such as 42 that the API answers with 404 ends in an exception rather
            // than a null model.
            return await _httpClient.GetFromJsonAsync<DocumentDefinitionEditModel>($"{ControllerName}/DocumentDefinitions/{id}");
        }

        public async Task<List<DocumentDefinitionExtensionModel>> GetDocumentDefinitionExtensionsListAsync(int documentDefinitionId)
        {
            // For definition 7 this requests
            // OnlineApplicantDocuments/DocumentDefinitions/7/Extensions and reads back a JSON
            // array of extension models.
            return await _httpClient.GetFromJsonAsync<List<DocumentDefinitionExtensionModel>>($"{ControllerName}/DocumentDefinitions/{documentDefinitionId}/Extensions");
        }

        public async Task<List<DocumentDefinitionListModel>> GetListAsync()
        {
            return await GetListAsync(false, null);
        }

        public async Task<List<DocumentDefinitionListModel>> GetListAsync(bool activeOnly, int? id)
        {
            return await _httpClient.GetFromJsonAsync<List<DocumentDefinitionListModel>>($"OnlineApplicantDocuments/DocumentDefinitions");
        }

        public Task<HttpResponseMessage> AddAsync(DocumentDefinitionEditModel item) => throw new NotImplementedException();

        public Task<HttpResponseMessage> UpdateAsync(DocumentDefinitionEditModel item) => throw new NotImplementedException();

        public Task<List<DocumentReviewerModel>> GetRequiredDocumentReviewers(int documentId) => throw new NotImplementedException();

        public Task<HttpResponseMessage> SaveDocumentDefinitionExtensionsAsync(int documentDefinitionId, List<ExtensionModel> model) => throw new NotImplementedException();
    }
}
