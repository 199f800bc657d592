/*
 * Loads academic terms for the portal through its own "AcademicsAPI" client rather than anything
 * the base class holds. It overrides both list reads and adds an edit-model read, and all three
 * hit the same "Terms" resource. The remaining interface members throw NotImplementedException.
 */
using System.Diagnostics.CodeAnalysis;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Sis.StudentPortal.SPA.Services
{
    public class TermsService : CrudServiceBase<TermListModel, TermEditModel>, ITermsService
    {
        /// <summary>
        /// Created in the constructor after the base constructor has run; every term read in this
        /// class uses it.
        /// </summary>
        private readonly HttpClient _academicsHttpClient;
        public TermsService(IHttpClientFactory httpClientFactory): base(httpClientFactory)
        {
            _academicsHttpClient = httpClientFactory.CreateClient("AcademicsAPI");
        }

        [return: MaybeNull]
        public override async Task<List<TermListModel>> GetListAsync()
        {
            // There is no null check, so a JSON null body makes ToList throw, unlike the filtered
            // overload below.
            return (await _academicsHttpClient.GetFromJsonAsync<TermListModel[]>("Terms")).ToList();
        }

        public override async Task<List<TermListModel>> GetListAsync(bool activeOnly, int? id = null)
        {
            // `id is > 0` is false for null, so zero, negative and null ids add no id filter. For
            // example, activeOnly true with id 5 requests "Terms?activeOnly=true&id=5", while id
            // null requests "Terms?activeOnly=true". A null body falls back to an empty list.
            return  (await _academicsHttpClient.GetFromJsonAsync<TermListModel[]>($"Terms?activeOnly={(activeOnly ? "true" : "false")}{(id is > 0 ? $"&id={id}" : string.Empty)}"))?.ToList() ?? new List<TermListModel>();
        }

        public async Task<List<TermEditModel>> GetEditItemListAsync()
        {
            // Uses the same "Terms" endpoint as GetListAsync but deserializes the response into
            // edit models.
            return (await _academicsHttpClient.GetFromJsonAsync<TermEditModel[]>("Terms")).ToList();
        }

        public Task<HttpResponseMessage> CopyAsync(int fromId, int toId, TermCopyModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> DeleteTermsAsync(int termId)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> GenerateRandomExamCodes(int termId, int minValue, int maxValue, bool replaceExisting)
        {
            throw new NotImplementedException();
        }

        public Task<List<TermCourseSectionModel>> GetAllCourseSectionsAsync()
        {
            throw new NotImplementedException();
        }

        public Task<List<TermEditModel>> GetChildrenAsync(int id, DateTime lowDate, DateTime highDate)
        {
            throw new NotImplementedException();
        }

        public Task<List<TermRegistrationStudentDetailModel>> GetRegistrationStudentDetail(int termId, int courseId)
        {
            throw new NotImplementedException();
        }

        public Task<List<TermRegistrationSummaryModel>> GetRegistrationSummary(int termId, bool registeredStudentsOnly = false)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentTermModel>> GetStartTermUsed()
        {
            throw new NotImplementedException();
        }
    }

}
