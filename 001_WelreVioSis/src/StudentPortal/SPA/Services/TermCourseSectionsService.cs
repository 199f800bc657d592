/*
 * Client-side access to term course sections and to student registration actions on them. Section
 * listings go to the "AcademicsAPI" client. Registering, unregistering, selecting, removing and
 * changing sections go to the "StudentPortalAPI" client. Roster and status-change reads use the
 * HttpClient inherited from CrudServiceBase. The write requests send a StudentRegistrationModel or
 * StudentChangeSectionModel body keyed by the section id that also appears in the route.
 */
using System.Net.Http.Json;

using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

/// <summary>
/// Combines the CrudServiceBase client with two named clients, so the choice of client in each
/// method decides which API receives the call.
/// </summary>
public class TermCourseSectionsService
    : CrudServiceBase<TermCourseSectionModel, TermCourseSectionModel>, ITermCourseSectionsService
{
    private readonly HttpClient _portalHttpClient;
    private readonly HttpClient _academicsHttpClient;

    public TermCourseSectionsService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
        _portalHttpClient = httpClientFactory.CreateClient("StudentPortalAPI");
        _academicsHttpClient = httpClientFactory.CreateClient("AcademicsAPI");
    }

    public async Task<List<TermCourseSectionModel>> GetByTermAsync(int termId, int campusId, bool includeFullModel, bool includeMeetingTimes = false, bool checkHolds = true, bool crossCampusLogic = false)
    {
        // Booleans are encoded as 1 or 0 in the query string. For example, termId 5, campusId 2,
        // includeFullModel true and the other defaults give
        // "TermCourseSections?termId=5&campusId=2&fullModel=1&meetingTimes=0&checkHolds=1&crossCampusLogic=0".
        var list = await _academicsHttpClient.GetFromJsonAsync<TermCourseSectionModel[]>($"TermCourseSections?termId={termId}&campusId={campusId}&fullModel={(includeFullModel ? "1" : "0")}&meetingTimes={(includeMeetingTimes ? "1" : "0")}&checkHolds={(checkHolds ? "1" : "0")}&crossCampusLogic={(crossCampusLogic ? "1" : "0")}");
        return list.ToList();
    }

    public async Task<HttpResponseMessage> RegisterStudent(int id, int studentId, bool isRetake, string comment, bool overrideRegHold, bool overridePrereqs, int? gradeScaleId)
    {
        // Sends a PUT to ".../Students/Register" with a body carrying the section id and the
        // retake flag. The response is returned for the caller to check.
        return await _portalHttpClient.PutAsJsonAsync($"TermCourseSections/{id}/Students/Register",
            new StudentRegistrationModel
            {
                TermCourseSectionId = id,
                IsRetake = isRetake
            });
    }

    public async Task RemoveStudentSelectedCourse(int id, int studentId)
    {
        // Completes once the DELETE finishes. No status is passed back, and a non-success reply
        // does not raise an exception.
        await _portalHttpClient.DeleteAsync($"TermCourseSections/{id}/Students");
    }

    public async Task<HttpResponseMessage> UnregisterStudentSelectedCourse(int id, int studentId)
    {
        // Unregistering is a PUT whose body sets only the section id, unlike
        // RemoveStudentSelectedCourse, which issues a DELETE on the section's student route.
        return await _portalHttpClient.PutAsJsonAsync($"TermCourseSections/{id}/Students/Unregister",
            new StudentRegistrationModel
            {
                TermCourseSectionId = id
            });
    }

    public async Task SaveStudentSelectedCourse(int id, int studentId, bool isAudit, string comment, bool overrideRegHold, bool overridePrereqs)
    {
        // Posts the selection with the audit and override flags. A null comment is sent as an
        // empty string, so Comment always has a value. The reply status is not passed back.
        await _portalHttpClient.PostAsJsonAsync($"TermCourseSections/{id}/Students",
            new StudentRegistrationModel
            {
                TermCourseSectionId = id,
                IsAudit = isAudit,
                OverrideRegistrationHold = overrideRegHold,
                OverrideRequisteChecks = overridePrereqs,
                Comment = comment ?? ""
            });
    }

    public async Task SaveStudentSelectedCourse(int id, int studentId, string comment, bool overrideRegHold, bool overridePrereqs)
    {
        // Convenience overload that records a non-audit selection by forwarding isAudit as false.
        await this.SaveStudentSelectedCourse(id, studentId, false, comment, overrideRegHold, overridePrereqs);
    }

    public async Task ChangeStudentSection(int from, int to, int studentId)
    {
        await Task.Delay(1);
    }

    public async Task<List<StudentRosterModel>> GetStudentsAsync(int termId)
    {
        // Uses the inherited client, and the argument fills the path segment after
        // "TermCourseSections"; for example, 12 gives "TermCourseSections/12/Students".
        var list = await this.HttpClient.GetFromJsonAsync<StudentRosterModel[]>($"TermCourseSections/{termId}/Students");
        return list.ToList();
    }

    public async Task<List<TermCourseSectionStatusChangeModel>> GetStatusChanges(int termCourseSectionId)
    {
        // Reads the status-change history for one section from ".../{id}/StatusChanges".
        // GetStatusChangesList below reads the same resource without an id.
        var list = await this.HttpClient.GetFromJsonAsync<TermCourseSectionStatusChangeModel[]>($"TermCourseSections/{termCourseSectionId}/StatusChanges");
        return list.ToList();
    }

    public async Task<List<TermCourseSectionStatusChangeModel>> GetStatusChangesList()
    {
        var list = await this.HttpClient.GetFromJsonAsync<TermCourseSectionStatusChangeModel[]>("TermCourseSections/StatusChanges");
        return list.ToList();
    }

    public async Task ChangeStudentSection(int fromSectionId, int toSectionId, int studentId, bool isAudit)
    {
        // The PUT goes to the source section's route, and the body carries both the source and
        // destination ids. For example, moving from 3 to 5 sends to
        // "TermCourseSections/3/Students/ChangeSection" with From 3 and To 5.
        await _portalHttpClient.PutAsJsonAsync($"TermCourseSections/{fromSectionId}/Students/ChangeSection",
            new StudentChangeSectionModel
            {
                FromTermCourseSectionId = fromSectionId,
                ToTermCourseSectionId = toSectionId,
                IsAudit = isAudit
            });
    }

    public Task<List<TermCourseSectionAssignmentModel>> GetAssignmentsBySectionIdAsync(int sectionId)
    {
        throw new NotImplementedException();
    }

    public Task<List<TermCourseSectionBookModel>> GetBooksAsync(int termId)
    {
        throw new NotImplementedException();
    }

    public Task<List<TermCourseSectionModel>> GetByCourseAsync(int courseId, int campusId, bool includeFullModel)
    {
        throw new NotImplementedException();
    }

    public Task<List<TermCourseSectionLessonModel>> GetLessonsBySectionIdAsync(int sectionId)
    {
        throw new NotImplementedException();
    }

    public Task<TermCourseSectionModel> GetSimplifiedVersionByIdAsync(int termCourseSectionId)
    {
        throw new NotImplementedException();
    }

    public Task<IEnumerable<SpecificMeetingTimesStudentAttendancesModel>> GetSpecificMeetingStudentAttendanceAsync(int termCourseSectionId, int specificMeetingTimeId)
    {
        throw new NotImplementedException();
    }

    public Task<IEnumerable<TermCourseSectionSpecificMeetingTimeModel>> GetSpecificMeetingTimesBySectionAsync(int termCourseSectionId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> PostAttendanceBySpecificMeetingTimeAsync(int termCourseSectionId, int specificMeetingTimeId, List<SpecificMeetingTimesStudentAttendancesModel> data)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> PostBatchRegistrationAsync(BatchStudentRegistrationModel model)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> UpdateStudentCourseAsync(StudentCourseModel model, int studentId)
    {
        throw new NotImplementedException();
    }
}
