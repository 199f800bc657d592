/*
 * Fetches combo box options from the Admissions API's OnlineApplicants/SelectLists routes.
 * GetCrudList puts the collection name in the path, and GetCampusesByProgramList puts the program
 * id there. Results are not cached, so every call is a new request.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

/// <summary>
/// Options for the portal's combo boxes through the "AdmissionsAPI" client; the fixed year and month lists are not used here.
/// </summary>
public class SelectListService(IHttpClientFactory httpClientFactory) : ISelectListService
{
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    /// <summary>
    /// For example, the Institution page passes "Institutions", which requests
    /// OnlineApplicants/SelectLists/Institutions.
    /// </summary>
    public async Task<List<SelectOptionModel>> GetCrudList(string entityCollectionName) =>
        await _httpClient.GetFromJsonAsync<List<SelectOptionModel>>($"OnlineApplicants/SelectLists/{entityCollectionName}");

    public async Task<List<SelectOptionModel>> GetCampusesByProgramList(int programId) =>
        await _httpClient.GetFromJsonAsync<List<SelectOptionModel>>($"OnlineApplicants/SelectLists/Campuses/Program/{programId}");

    /// <summary>
    /// The method does not return a Task, so calling it throws at once.
    /// </summary>
    public List<SelectOptionModel> GetHighSchoolYears() => throw new NotImplementedException();

    public List<SelectOptionModel> GetCreditCardYears() => throw new NotImplementedException();

    public List<SelectOptionModel> GetCreditCardMonths() => throw new NotImplementedException();
}
