/*
 * Fetches high school data for the applicant portal from the admissions API. It uses a named
 * HttpClient created once per service instance. Each implemented method builds a relative
 * OnlineApplicants/HighSchools route, sends a GET and deserializes the JSON body into the shared
 * admission models.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

public class HighSchoolsService(IHttpClientFactory httpClientFactory) : IHighSchoolsService
{
    /// <summary>
    /// Using the constant declared below is fine here, because a const is resolved at compile time
    /// and does not depend on field initialization order.
    /// </summary>
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient(ApiClientName);

    private const string ApiClientName = "AdmissionsAPI";

    public async Task<List<HighSchoolListModel>> GetHighSchoolListByInstitution(int instid)
    {
        var result = await _httpClient.GetFromJsonAsync<HighSchoolListModel[]>($"OnlineApplicants/HighSchools/Institution/{instid}");
        // A JSON null body becomes an empty list, so callers never receive null from this method;
        // an array of 3 schools becomes a 3-item list.
        return result == null ? [] : [.. result];
    }

    public async Task<List<HighSchoolListModel>?> GetTopAsync(int amount)
    {
        return await _httpClient.GetFromJsonAsync<List<HighSchoolListModel>>($"OnlineApplicants/HighSchools/Top/{amount}");
    }

    public async Task<HighSchoolEditModel> GetAsync(int id)
    {
        return await _httpClient.GetFromJsonAsync<HighSchoolEditModel>($"OnlineApplicants/HighSchools/{id}");
    }

    public Task<List<HighSchoolListModel>> GetListAsync() => throw new NotImplementedException();

    public Task<List<HighSchoolListModel>> GetListAsync(bool activeOnly, int? id = null) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddAsync(HighSchoolEditModel item) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateAsync(HighSchoolEditModel item) => throw new NotImplementedException();
}
