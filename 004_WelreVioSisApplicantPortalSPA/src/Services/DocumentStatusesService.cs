/*
 * Fetches document statuses from the document management API through a named HttpClient taken from
 * the factory in the constructor. The parameterless overload forwards false and null to the
 * two-argument overload, which issues the GET request and turns the JSON array into list models.
 */
using System.Net.Http.Json;

using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

namespace WelreVio.Sis.ApplicantPortal.SPA.Services
{
    public partial class DocumentStatusesService : IDocumentStatusesService
    {
        private const string ApiClientName = "DocumentManagementAPI";
        private const string ControllerName = "DocumentStatuses";

        private readonly HttpClient _httpClient;

        public DocumentStatusesService(IHttpClientFactory httpClientFactory)
        {
            _httpClient = httpClientFactory.CreateClient(ApiClientName);
        }

        public async Task<List<DocumentStatusListModel>> GetListAsync()
        {
            return await GetListAsync(false, null);
        }

        public async Task<List<DocumentStatusListModel>> GetListAsync(bool activeOnly, int? id)
        {
            // The route is just the controller name, so the request goes to the client's base
            // address followed by DocumentStatuses.
            return await _httpClient.GetFromJsonAsync<List<DocumentStatusListModel>>($"{ControllerName}");
        }
    }
}
