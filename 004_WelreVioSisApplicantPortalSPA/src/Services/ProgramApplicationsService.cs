/*
 * Retrieves program application definitions from the admissions API for the applicant portal. A
 * lookup can go by program through a nested route, by application id, or as one list. Each is a
 * GET under OnlineApplicants/ProgramApplications whose JSON reply is deserialized into the shared
 * admission models. The HttpClient comes from the factory's admissions registration once per
 * service instance.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

public class ProgramApplicationsService(IHttpClientFactory httpClientFactory) : IProgramApplicationsService
{
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    public async Task<ProgramApplicationEditModel?> GetApplicationByProgramIdAsync(int programId)
    {
        // The route is fixed at ProgramApplications/0/Programs/{programId}, so only the program id
        // varies; program 12 requests OnlineApplicants/ProgramApplications/0/Programs/12.
        return await _httpClient.GetFromJsonAsync<ProgramApplicationEditModel>($"OnlineApplicants/ProgramApplications/0/Programs/{programId}");
    }

    /// <summary>
    /// Passes activeOnly false and a null id to the two-argument overload, which requests the full
    /// list route.
    /// </summary>
    public async Task<List<ProgramApplicationListModel>?> GetListAsync() => await GetListAsync(false, null);

    public async Task<List<ProgramApplicationListModel>?> GetListAsync(bool activeOnly, int? id)
    {
        return await _httpClient.GetFromJsonAsync<List<ProgramApplicationListModel>>("OnlineApplicants/ProgramApplications");
    }

    /// <summary>
    /// A non-success status throws HttpRequestException, and a JSON null body produces a null
    /// result.
    /// </summary>
    public async Task<ProgramApplicationEditModel> GetAsync(int id) => await _httpClient.GetFromJsonAsync<ProgramApplicationEditModel>($"OnlineApplicants/ProgramApplications/{id}");

    public Task<HttpResponseMessage> AddAsync(ProgramApplicationEditModel item) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateAsync(ProgramApplicationEditModel item) => throw new NotImplementedException();

    public Task<ProgramApplicationPageEditModel> GetProgramApplicationPageAsync(int programApplicationId, int pageId) => throw new NotImplementedException();

    public Task<List<ProgramApplicationPageListModel>> GetProgramApplicationPagesAsync(int programApplicationId) => throw new NotImplementedException();

    public Task<ProgramApplicationFieldModel> GetProgramApplicationFieldAsync(int programApplicationId, int pageId, int fieldId) => throw new NotImplementedException();

    public Task<List<ProgramApplicationFieldModel>> GetProgramApplicationFieldsAsync(int programApplicationId, int pageId) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddProgramApplicationPagesAsync(int programApplicationId, ProgramApplicationPageEditModel model) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateProgramApplicationPagesAsync(int programApplicationId, int pageId, ProgramApplicationPageEditModel model) => throw new NotImplementedException();

    public Task<List<WelreVio.Sis.WebApp.Shared.Models.ReferenceItemModel>> GetPropertyNames() => throw new NotImplementedException();
}
