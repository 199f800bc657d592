/*
 * Looks up a single institution for the applicant portal by sending a GET to the admissions API's
 * OnlineApplicants/Institutions route and deserializing the JSON reply. The HttpClient is taken
 * from the factory under the admissions client name once, when the service is constructed, and is
 * then reused for every call on that instance.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Json;
namespace WelreVio.Sis.ApplicantPortal.SPA.Services;

public class InstitutionsService(IHttpClientFactory httpClientFactory) : IInstitutionsService
{
    /// <summary>
    /// The literal has to match the name under which the admissions client is registered with the
    /// factory. CreateClient with a name that has no registration returns a client without that
    /// named configuration.
    /// </summary>
    private readonly HttpClient _httpClient = httpClientFactory.CreateClient("AdmissionsAPI");

    /// <summary>
    /// The result is null when the response body is JSON null. A non-success status makes
    /// GetFromJsonAsync throw HttpRequestException instead, so callers can see a missing
    /// institution either as null or as an exception.
    /// </summary>
    [return: MaybeNull]
    public async Task<InstitutionModel?> GetAsync(int id) => await _httpClient.GetFromJsonAsync<InstitutionModel>
            ($"OnlineApplicants/Institutions/{id}");

    public Task<List<InstitutionModel>> GetListAsync() => throw new NotImplementedException();

    public Task<List<InstitutionModel>> GetListAsync(bool activeOnly, int? id = null) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddAsync(InstitutionModel item) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateAsync(InstitutionModel item) => throw new NotImplementedException();

    public Task<InstitutionModel?> GetDefaultAsync() => throw new NotImplementedException();

    public Task<List<AnnouncementModel>?> GetAnnouncementsAsync() => throw new NotImplementedException();

    public Task<List<CalendarItemListModel>?> GetCalendarItemsAsync() => throw new NotImplementedException();

    public Task<List<StudentPortalContentElementListModel>?> GetStudentPortalContentElementsAsync() => throw new NotImplementedException();

    public Task<List<StudentPortalContentElementListModel>?> GetStudentPortalContentElementsAsync(int studentStatusId) => throw new NotImplementedException();

    public Task<StudentPortalContentElementEditModel?> GetStudentPortalContentElementAsync(int id) => throw new NotImplementedException();

    public Task<HttpResponseMessage> UpdateStudentPortalContactElementAsync(StudentPortalContentElementEditModel item) => throw new NotImplementedException();

    public Task<HttpResponseMessage> AddStudentPortalContactElementAsync(StudentPortalContentElementEditModel item) => throw new NotImplementedException();

    public Task<List<SystemSettingModel>> GetInstitutionSettingsAsync() => throw new NotImplementedException();

    public Task<HttpResponseMessage> SaveInstitutionSettingsAsync(List<SystemSettingModel> settings) => throw new NotImplementedException();

    public Task<List<TermOfUseDetailModel>?> GetConsentForms() => throw new NotImplementedException();

    public Task<AcceptedTermOfUseModel> GetAcceptedConsentForms(int studentId) => throw new NotImplementedException();

    public Task<HttpResponseMessage> Copy(int id) => throw new NotImplementedException();

    public Task<InstitutionModel?> GetStudentPortalSettingsByUrl(string url) => throw new NotImplementedException();
}
