using System.Net.Http.Json;

using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Sis.StudentPortal.SPA.Services
{
    /// <summary>
    /// Serves only the signed-in student: most portal routes omit the student id, so the studentId
    /// arguments are not sent and the server decides whose data is returned.
    /// </summary>
    public class StudentsService : IStudentsService
    {
        private readonly HttpClient _httpClient;
        private readonly HttpClient _academicsHttpClient;

        public StudentsService(IHttpClientFactory httpClientFactory)
        {
            _httpClient = httpClientFactory.CreateClient("StudentPortalAPI");
            _academicsHttpClient = httpClientFactory.CreateClient("AcademicsAPI");
        }
        public async Task<List<StudentCourseModel>> GetCourseListAsync(int studentId, bool includeChangeLogs = false)
        {
            // Throws if the response body is JSON null, since list is then null in the loop.
            var list = await _httpClient.GetFromJsonAsync<StudentCourseModel[]>("Students/courses");
            foreach (var item in list)
            {
                // An origin type of 1 marks a course as required; every other origin value,
                // including unset, leaves it optional.
                item.IsRequired = item.StudentCourseOriginTypeId == 1;
            }
            return list.ToList();
        }

        /// <summary>
        /// Sends the same request and applies the same mapping as GetCourseListAsync.
        /// </summary>
        public async Task<List<StudentCourseModel>> GetCourseRegistrationsListAsync(int studentId)
        {
            var list = await _httpClient.GetFromJsonAsync<StudentCourseModel[]>("Students/courses");
            foreach (var item in list)
            {
                item.IsRequired = item.StudentCourseOriginTypeId == 1;
            }
            return list.ToList();
        }
        public async Task<List<StudentTermModel>> GetTermListAsync(int studentId)
        {
            var list = await _httpClient.GetFromJsonAsync<StudentTermModel[]>("Students/terms");
            return list.ToList();
        }
        public async Task<List<PersonalTimeModel>> GetPersonalTimesAsync(int studentId)
        {
            var list = await _httpClient.GetFromJsonAsync<PersonalTimeModel[]>($"Students/PersonalTimes");
            return await Task.FromResult(list.ToList());
        }
        public async Task<HttpResponseMessage> AddPersonalTime(int studentId, PersonalTimeModel personalTime)
        {
            return await _httpClient.PostAsJsonAsync("Students/PersonalTimes", personalTime);
        }
        public async Task<HttpResponseMessage> DeletePersonalTime(int studentId, int id)
        {
            return await _httpClient.DeleteAsync($"Students/PersonalTimes/{id}");
        }

        /// <summary>
        /// A process is on hold when any hold, released or not, lists its name; holds with no
        /// process list never match.
        /// </summary>
        public async Task<bool> IsProcessOnHold(int studentId, string processName)
        {
            var studentHolds = await GetHoldListAsync(studentId);
            return studentHolds.Any(w => w.HoldProcesses != null && w.HoldProcesses.Contains(processName));
        }
        public async Task<List<StudentHoldListModel>> GetHoldListAsync(int studentId)
        {
            return await GetHoldListAsync(studentId, 0);
        }
        /// <summary>
        /// includeReleasedWithinDays is not sent, so both overloads return the same list.
        /// </summary>
        public async Task<List<StudentHoldListModel>> GetHoldListAsync(int studentId, int includeReleasedWithinDays)
        {
            return await _httpClient.GetFromJsonAsync<List<StudentHoldListModel>>("Students/Holds");
        }

        public async Task<StudentDetailModel> GetAsync(int studentId)
        {
            return await Task.FromResult(await _httpClient.GetFromJsonAsync<StudentDetailModel>($"Students/{studentId}"));
        }

        public async Task<List<StudentStatusListModel>> GetStatusChangeListAsync(int studentId)
        {
            return await _httpClient.GetFromJsonAsync<List<StudentStatusListModel>>($"Students/Statuses");
        }

        public async Task<List<StudentActivityModel>> GetStudentActivitiesAsync(int studentId)
        {
            // Always completes with an empty list and makes no request.
            return await Task.FromResult(new List<StudentActivityModel>());
        }

        /// <summary>
        /// Term usage comes from the academics API, which takes the student id in the route, unlike
        /// the portal routes above.
        /// </summary>
        public async Task<List<StudentTermUsageModel>> GetTermUsageListAsync(int studentId)
        {
            var list = await _academicsHttpClient.GetFromJsonAsync<StudentTermUsageModel[]>($"Students/{studentId}/TermUsage");
            return list.ToList();
        }
    }
}
