/*
 * Reads lead application definitions from the admissions API for the applicant portal. Both list
 * overloads end in one GET of the OnlineApplicants/LeadApplications route, and a separate call
 * fetches the application for one institution. Each response is deserialized from JSON into the
 * shared admission models, using a client built once per instance from the factory's admissions
 * registration.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

public class LeadApplicationsService(IHttpClientFactory httpClientFactory) : ILeadApplicationsService
{
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    /// <summary>
    /// Delegates to the two-argument overload with activeOnly false and no id, so both overloads
    /// request the same endpoint.
    /// </summary>
    public async Task<List<LeadApplicationListModel>?> GetListAsync() => await GetListAsync(false);

    public async Task<List<LeadApplicationListModel>?> GetListAsync(bool activeOnly, int? id = null)
    {
        return await _httpClient.GetFromJsonAsync<List<LeadApplicationListModel>>("OnlineApplicants/LeadApplications");
    }

    /// <summary>
    /// Returns null when the API answers with a JSON null body; a non-success status code throws
    /// HttpRequestException instead of returning null.
    /// </summary>
    public async Task<LeadApplicationEditModel?> GetApplicationByInstitutionIdAsync(int institutionId)
    {
        // For institution 5 the request goes to OnlineApplicants/LeadApplications/Institution/5.
        return await _httpClient.GetFromJsonAsync<LeadApplicationEditModel>($"OnlineApplicants/LeadApplications/Institution/{institutionId}");
    }

    public Task<LeadApplicationEditModel> GetAsync(int id) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddAsync(LeadApplicationEditModel item) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateAsync(LeadApplicationEditModel item) => throw new NotImplementedException();

    public Task<LeadApplicationPageEditModel> GetLeadApplicationPageAsync(int leadApplicationId, int pageId) => throw new NotImplementedException();

    public Task<List<LeadApplicationPageListModel>> GetLeadApplicationPagesAsync(int leadApplicationId) => throw new NotImplementedException();

    public Task<LeadApplicationFieldModel> GetLeadApplicationFieldAsync(int leadApplicationId, int pageId, int fieldId) => throw new NotImplementedException();

    public Task<List<LeadApplicationFieldModel>> GetLeadApplicationFieldsAsync(int leadApplicationId, int pageId) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddLeadApplicationPagesAsync(int leadApplicationId, LeadApplicationPageEditModel model) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateLeadApplicationPagesAsync(int leadApplicationId, int pageId, LeadApplicationPageEditModel model) => throw new NotImplementedException();

    public Task<List<WelreVio.Sis.WebApp.Shared.Models.ReferenceItemModel>> GetPropertyNames() => throw new NotImplementedException();
}
