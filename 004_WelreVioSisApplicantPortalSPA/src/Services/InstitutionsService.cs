using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

/// <summary>
/// Reads one institution by id from the admissions API's online-applicant routes.
/// </summary>
public class InstitutionsService(IHttpClientFactory httpClientFactory) : IInstitutionsService
{
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    /// <summary>
    /// A JSON null body yields null; a non-success status throws instead.
    /// </summary>
    [return: MaybeNull]
    public async Task<InstitutionModel?> GetAsync(int id) => await _httpClient.GetFromJsonAsync<InstitutionModel>
            ($"OnlineApplicants/Institutions/{id}");
}
