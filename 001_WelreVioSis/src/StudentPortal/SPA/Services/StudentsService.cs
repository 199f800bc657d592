/*
 * Client-side student data access for the portal SPA: each working method makes one HTTP call
 * through one of two named HttpClient instances and maps the JSON reply into shared model types.
 * Most routes sit under "Students/..." on the "StudentPortalAPI" client, and term usage goes to
 * the "AcademicsAPI" client with the student id in its path. Read methods use GetFromJsonAsync,
 * which throws HttpRequestException on a non-success status. Write methods return the raw
 * HttpResponseMessage, so the caller must inspect the status. IsProcessOnHold builds on
 * GetHoldListAsync, and the two course-list methods share the same IsRequired post-processing.
 */
using System.Net.Http.Json;

using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Sis.StudentPortal.SPA.Services
{
    /// <summary>
    /// Keeps only the two clients created in the constructor and caches no results, so every call
    /// makes a fresh request and no call order is required.
    /// </summary>
    public class StudentsService : IStudentsService
    {
        private readonly HttpClient _httpClient;
        private readonly HttpClient _academicsHttpClient;

        /// <summary>
        /// Clients are created by name from the factory, so their base addresses and handlers come
        /// from whatever was registered for "StudentPortalAPI" and "AcademicsAPI". The relative
        /// URLs below resolve against those.
        /// </summary>
        public StudentsService(IHttpClientFactory httpClientFactory)
        {
            _httpClient = httpClientFactory.CreateClient("StudentPortalAPI");
            _academicsHttpClient = httpClientFactory.CreateClient("AcademicsAPI");
        }
        public async Task<List<StudentCourseModel>> GetCourseListAsync(int studentId, bool includeChangeLogs = false)
        {
            // Deserializes into an array first. If the body is JSON null, list is null and the
            // loop below throws NullReferenceException.
            var list = await _httpClient.GetFromJsonAsync<StudentCourseModel[]>("Students/courses");
            foreach (var item in list)
            {
                // IsRequired is derived here and overwrites whatever the JSON carried: an item
                // whose StudentCourseOriginTypeId is 1 becomes required, and any other value, for
                // example 2, sets it to false.
                item.IsRequired = item.StudentCourseOriginTypeId == 1;
            }
            return list.ToList();
        }

        /// <summary>
        /// Reads the same route and applies the same IsRequired rule as GetCourseListAsync, so both
        /// return equal lists for the same response. A change to the rule must be made in both
        /// places.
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
            // An empty JSON array gives an empty list. A JSON null body makes ToList throw
            // ArgumentNullException.
            var list = await _httpClient.GetFromJsonAsync<StudentTermModel[]>("Students/terms");
            return list.ToList();
        }
        public async Task<List<PersonalTimeModel>> GetPersonalTimesAsync(int studentId)
        {
            // Personal times are read, added and deleted on one route; only the delete adds the
            // item id as a path segment.
            var list = await _httpClient.GetFromJsonAsync<PersonalTimeModel[]>($"Students/PersonalTimes");
            return await Task.FromResult(list.ToList());
        }
        public async Task<HttpResponseMessage> AddPersonalTime(int studentId, PersonalTimeModel personalTime)
        {
            // Sends personalTime as the JSON body and returns the response without checking it. A
            // rejected add does not throw, so callers must test IsSuccessStatusCode.
            return await _httpClient.PostAsJsonAsync("Students/PersonalTimes", personalTime);
        }
        public async Task<HttpResponseMessage> DeletePersonalTime(int studentId, int id)
        {
            // id is the personal time's own identifier, used as the last path segment; for
            // example, id 17 gives "Students/PersonalTimes/17". As with the add, a failure status
            // is returned rather than thrown.
            return await _httpClient.DeleteAsync($"Students/PersonalTimes/{id}");
        }

        /// <summary>
        /// True when at least one returned hold lists processName in its HoldProcesses. An empty
        /// hold list gives false, and holds whose HoldProcesses is null are skipped instead of
        /// causing an exception.
        /// </summary>
        public async Task<bool> IsProcessOnHold(int studentId, string processName)
        {
            var studentHolds = await GetHoldListAsync(studentId);
            return studentHolds.Any(w => w.HoldProcesses != null && w.HoldProcesses.Contains(processName));
        }
        public async Task<List<StudentHoldListModel>> GetHoldListAsync(int studentId)
        {
            // Passes 0 as the day window; this is the overload the process-hold check relies on.
            return await GetHoldListAsync(studentId, 0);
        }
        public async Task<List<StudentHoldListModel>> GetHoldListAsync(int studentId, int includeReleasedWithinDays)
        {
            // Deserializes straight to a List, so a JSON null body yields null, and
            // IsProcessOnHold would then throw when it calls Any.
            return await _httpClient.GetFromJsonAsync<List<StudentHoldListModel>>("Students/Holds");
        }

        public async Task<StudentDetailModel> GetAsync(int studentId)
        {
            // The student id becomes a path segment; for example, 42 gives "Students/42". A
            // non-success status throws HttpRequestException from GetFromJsonAsync.
            return await Task.FromResult(await _httpClient.GetFromJsonAsync<StudentDetailModel>($"Students/{studentId}"));
        }

        public async Task<List<StudentStatusListModel>> GetStatusChangeListAsync(int studentId)
        {
            // Returns the deserialized list as is, with no post-processing; a non-success status
            // throws like the other reads.
            return await _httpClient.GetFromJsonAsync<List<StudentStatusListModel>>($"Students/Statuses");
        }

        public async Task<List<StudentActivityModel>> GetStudentActivitiesAsync(int studentId)
        {
            return await Task.FromResult(new List<StudentActivityModel>());
        }

        public async Task<List<StudentTermUsageModel>> GetTermUsageListAsync(int studentId)
        {
            // The one call in this class that uses the academics client. The id goes into the
            // path, so 42 gives "Students/42/TermUsage".
            var list = await _academicsHttpClient.GetFromJsonAsync<StudentTermUsageModel[]>($"Students/{studentId}/TermUsage");
            return list.ToList();
        }

        public async Task<HttpResponseMessage> AddCourse(int studentId, int courseId, bool associated = false)
        {
            // Posts with no body. The associated flag travels in the query string as the literal
            // text true or false, so courseId 7 with associated set gives
            // "Students/courses/7?associated=true". The response is returned unchecked.
            return await _httpClient.PostAsync($"Students/courses/{courseId}?associated={(associated ? "true" : "false")}", null);
        }

        public Task<HttpResponseMessage> AddHold(int studentId, StudentHoldAddNewModel holdModel)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> AddNewEnrollmentAsync(NewStudentEnrollmentModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> AddStudentActivityAsync(int studentId, StudentActivityEditModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> ChangeProgramAsync(StudentDetailModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> ChangeProgramAsync(StudentProgramChangeModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> DeleteAdvisorAsync(int studentId, int advisorId)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> DeleteCourseAsync(int studentId, int courseId)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> DeleteDesignation(int studentId, StudentDesignationModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> DeleteStudentActivityAsync(int studentId, int activityId, StudentActivityEditModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> DeleteStudentOrganization(int studentId, StudentStudentOrganizationModel model)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentAttendanceModel>> GetAttendanceListAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<StudentCourseModel?> GetCourseAsync(int studentId, int id, int? sectionId)
        {
            throw new NotImplementedException();
        }

        public Task<StudentCourseModel?> GetCourseForRegistrationAsync(int studentId, int id, int? sectionId)
        {
            throw new NotImplementedException();
        }

        public async Task<HttpResponseMessage> GetCoursePrerequisites(int studentId, int courseId)
        {
            // Returns the raw response for "Students/courses/{courseId}/Prerequisites" instead of
            // a deserialized list. Checking the status and parsing the prerequisite data are left
            // to the caller.
            return await _httpClient.GetAsync($"Students/courses/{courseId}/Prerequisites");
        }

        public Task<StudentDetailModel?> GetDetailsAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentGroupListModel>> GetGroupListAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentDetailModel>> GetListAsync(List<int> studentIds)
        {
            throw new NotImplementedException();
        }

        public Task<List<WelreVio.Sis.WebApp.Shared.Models.Admissions.StudentMatchModel>> GetPossibleDupMatchesAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<List<WelreVio.Sis.WebApp.Shared.Models.FinancialAid.AdvisorListModel>> GetStudentAdvisorsAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentCourseModel>> GetStudentCourseSectionsAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentDesignationModel>> GetStudentDesignationsAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentProgramEnrollmentModel>> GetStudentEnrollments(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentRoomAssignmentModel>> GetStudentForRoomAssignmentAsync()
        {
            throw new NotImplementedException();
        }

        public Task<StudentStudentOrganizationModel> GetStudentOrganizationAsync(int studentId, int studentStudentOrganizationId)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentStudentOrganizationModel>> GetStudentOrganizationsAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentStatusReportDetailModel>> GetStudentStatusReportDetailAsync()
        {
            throw new NotImplementedException();
        }

        public Task<List<StudentStatusReportSummaryModel>> GetStudentStatusReportSummaryAsync()
        {
            throw new NotImplementedException();
        }

        public Task<List<WelreVio.Sis.WebApp.Shared.Models.StudentQueryResponseModel>> GetTopAsync(int amount)
        {
            throw new NotImplementedException();
        }

        public Task<List<StatusModel>> GetValidStatusTransitionsListAsync(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> LinkPortalAccount(int studentId)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> MergeStudent(int studentId, StudentMergeModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> PostStatusChange(int studentId, StudentStatusChangeModel statusChangeModel)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> PostStudentAttendanceListAsync(int studentId, StudentAttendanceModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> PostStudentGrade(int studentId, int? studentTermCourseSectionId, int courseId, int termId, string sectionCode, decimal? numericGrade, string letterGrade, string comment, string status, DateOnly? statusDate, bool canRetake)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> ReleaseHold(int studentId, StudentHoldReleaseModel releaseModel)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> RemoveStudentGrade(int studentId, int studentTermCourseSectionId, int courseId, int termId, string sectionCode, string comment)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> SaveAdvisorAsync(int studentId, int advisorId, WelreVio.Sis.WebApp.Shared.Models.FinancialAid.AdvisorEditModel advisorModel)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> SaveDesignation(int studentId, StudentDesignationModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> SaveStudentOrganization(int studentId, StudentStudentOrganizationModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> TransferProgramAsync(StudentProgramTransferModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> UndoStatusChange(int studentId, StudentUndoStatusModel releaseModel)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> UpdateAsync(StudentDetailModel model)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> UpdateStudentActivityAsync(int studentId, StudentActivityMessageModel model)
        {
            throw new NotImplementedException();
        }
    }
}
