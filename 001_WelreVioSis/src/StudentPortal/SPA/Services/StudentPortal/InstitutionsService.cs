/*
 * Reads institution data for the student portal from the server API as JSON over GET: institution
 * details, calendar items, portal content elements and terms-of-use forms. The constructor creates
 * one "StudentPortalAPI" client that these reads share. It also keeps the factory so the
 * settings-by-URL lookup can build a separate "StudentPortalAPIAnonymous" client on each call.
 * GetListAsync and the parameterless content-element overload only delegate to other members of
 * this class, and the remaining interface members throw NotImplementedException.
 */
using Microsoft.Extensions.Configuration;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared.Models.Student;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;
using System.Diagnostics.CodeAnalysis;
using System.Web;

namespace WelreVio.Sis.StudentPortal.SPA.Services.StudentPortal
{
    public class InstitutionsService : IInstitutionsService
    {
        /// <summary>
        /// Created once in the constructor and reused by every authenticated read, so all of them
        /// share the base address and handlers configured for the "StudentPortalAPI" name.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Kept because GetStudentPortalSettingsByUrl needs a client under a different name, which
        /// it creates from this factory on each call.
        /// </summary>
        private readonly IHttpClientFactory _httpClientFactory;

        public InstitutionsService(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
            _httpClient = httpClientFactory.CreateClient("StudentPortalAPI");
        }

        /// <summary>
        /// GetFromJsonAsync yields null when the response body is the JSON literal null, so callers
        /// must handle a null institution.
        /// </summary>
        [return: MaybeNull]
        public async Task<InstitutionModel> GetAsync(int id)
        {
            // The URL is the fixed "Institutions" path and does not include id, so every id gives
            // the same request.
            return await _httpClient.GetFromJsonAsync<InstitutionModel>("Institutions");
        }

        public async Task<List<CalendarItemListModel>> GetCalendarItemsAsync()
        {
            return await _httpClient.GetFromJsonAsync<List<CalendarItemListModel>>("Institutions/CalendarItems");
        }

        public async Task<List<StudentPortalContentElementListModel>> GetStudentPortalContentElementsAsync(int statusId)
        {
            // Results are sorted by SectionHeading and then by Name. For example, headings "Fees"
            // and "About" put every "About" element first, and elements that share a heading are
            // ordered by Name.
            return (await _httpClient.GetFromJsonAsync<List<StudentPortalContentElementListModel>>($"Institutions/StudentPortalContentElements?statusId={statusId}"))
                .OrderBy(o => o.SectionHeading).ThenBy(o => o.Name).ToList();
        }

        public async Task<List<StudentPortalContentElementListModel>> GetStudentPortalContentElementsAsync()
        {
            // Sends statusId=0 in the query string and reuses the same sorting as the other
            // overload.
            return await GetStudentPortalContentElementsAsync(0);
        }
        
        public async Task<List<TermOfUseDetailModel>> GetConsentForms()
        {
            return await _httpClient.GetFromJsonAsync<List<TermOfUseDetailModel>>("Institutions/TermsOfUse");
        }

        public async Task<AcceptedTermOfUseModel> GetAcceptedConsentForms(int studentId)
        {
            return await _httpClient.GetFromJsonAsync<AcceptedTermOfUseModel>($"Institutions/AcceptedTermsOfUse/{studentId}");
        }

        public async Task<InstitutionModel> GetStudentPortalSettingsByUrl(string url)
        {
            return await _httpClientFactory.CreateClient("StudentPortalAPIAnonymous").GetFromJsonAsync<InstitutionModel>($"PortalInformation/Institution?url={HttpUtility.UrlEncode(url)}");
        }

        public Task<HttpResponseMessage> AddAsync(InstitutionModel item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The portal sees only the student's own institution, so the list holds that one.
        /// </summary>
        public async Task<List<InstitutionModel>> GetListAsync()
        {
            // Passes 0 as the id. If GetAsync returns null, the list still has one element, and
            // that element is null.
            return new List<InstitutionModel> { await GetAsync(0) };
        }

        public Task<List<InstitutionModel>> GetListAsync(bool activeOnly, int? id = null)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> UpdateAsync(InstitutionModel item)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> AddStudentPortalContactElementAsync(StudentPortalContentElementEditModel item)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> Copy(int id)
        {
            throw new NotImplementedException();
        }

        public Task<List<AnnouncementModel>?> GetAnnouncementsAsync()
        {
            throw new NotImplementedException();
        }

        public Task<InstitutionModel?> GetDefaultAsync()
        {
            throw new NotImplementedException();
        }

        public Task<List<SystemSettingModel>> GetInstitutionSettingsAsync()
        {
            throw new NotImplementedException();
        }

        public Task<StudentPortalContentElementEditModel?> GetStudentPortalContentElementAsync(int id)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> SaveInstitutionSettingsAsync(List<SystemSettingModel> settings)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> UpdateStudentPortalContactElementAsync(StudentPortalContentElementEditModel item)
        {
            throw new NotImplementedException();
        }
    }
}
