using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

/// <summary>
/// Program application lookups through the "AdmissionsAPI" client.
/// </summary>
public class ProgramApplicationsService(IHttpClientFactory httpClientFactory) : IProgramApplicationsService
{
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    public async Task<ProgramApplicationEditModel?> GetApplicationByProgramIdAsync(int programId)
    {
        // The application segment is always 0, so only programId selects the result, e.g.
        // ProgramApplications/0/Programs/7.
        return await _httpClient.GetFromJsonAsync<ProgramApplicationEditModel>($"OnlineApplicants/ProgramApplications/0/Programs/{programId}");
    }

    public async Task<List<ProgramApplicationListModel>?> GetListAsync() => await GetListAsync(false, null);

    /// <summary>
    /// activeOnly and id do not reach the request; every call returns the full list.
    /// </summary>
    public async Task<List<ProgramApplicationListModel>?> GetListAsync(bool activeOnly, int? id)
    {
        return await _httpClient.GetFromJsonAsync<List<ProgramApplicationListModel>>("OnlineApplicants/ProgramApplications");
    }
}
