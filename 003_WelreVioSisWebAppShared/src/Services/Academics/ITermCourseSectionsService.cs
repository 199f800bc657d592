/*
 * Declares term course section operations on top of ICrudService, which uses
 * TermCourseSectionModel as both its list model and its edit model. Members find sections by term
 * or course and handle specific meeting times and their attendance. They also cover student course
 * selection, registration and section changes, lessons, assignments, books, rosters and
 * status-change history. Some writes return a bare Task and others return the HttpResponseMessage
 * for the caller to inspect.
 */
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;
public interface ITermCourseSectionsService : ICrudService<
    TermCourseSectionModel,
    TermCourseSectionModel
>
{
    /// <summary>
    /// Only termId, campusId and includeFullModel are required. Unless the caller overrides them,
    /// meeting times are left out, checkHolds is true and crossCampusLogic is false.
    /// </summary>
    Task<List<TermCourseSectionModel>> GetByTermAsync(
        int termId,
        int campusId,
        bool includeFullModel,
        bool includeMeetingTimes = false,
        bool checkHolds = true,
        bool crossCampusLogic = false
    );
    Task<List<TermCourseSectionModel>> GetByCourseAsync(int courseId, int campusId, bool includeFullModel);
    Task<TermCourseSectionModel> GetSimplifiedVersionByIdAsync(int termCourseSectionId);
    Task<IEnumerable<TermCourseSectionSpecificMeetingTimeModel>> GetSpecificMeetingTimesBySectionAsync(int termCourseSectionId);
    /// <summary>
    /// Attendance is scoped to one specific meeting time within a section, so both ids are needed.
    /// </summary>
    Task<IEnumerable<SpecificMeetingTimesStudentAttendancesModel>> GetSpecificMeetingStudentAttendanceAsync(int termCourseSectionId, int specificMeetingTimeId);
    Task<HttpResponseMessage> PostAttendanceBySpecificMeetingTimeAsync(int termCourseSectionId, int specificMeetingTimeId, List<SpecificMeetingTimesStudentAttendancesModel> data);
    /// <summary>
    /// First overload: every argument is required and there is no isAudit. The next overload takes
    /// isAudit, defaults comment to an empty string and both overrides to false. A call with (id,
    /// studentId, bool) binds to that second overload.
    /// </summary>
    Task SaveStudentSelectedCourse(int id, int studentId, string comment, bool overrideRegHold, bool overridePrereqs);
    Task SaveStudentSelectedCourse(int id, int studentId, bool isAudit, string comment = "", bool overrideRegHold = false, bool overridePrereqs = false);
    Task RemoveStudentSelectedCourse(int id, int studentId);
    /// <summary>
    /// isRetake must always be given. gradeScaleId defaults to null, and the overrides default to
    /// false.
    /// </summary>
    Task<HttpResponseMessage> RegisterStudent(int id, int studentId, bool isRetake, string comment = "", bool overrideRegHold = false, bool overridePrereqs = false, int? gradeScaleId = null);
    Task<HttpResponseMessage> UnregisterStudentSelectedCourse(int id, int studentId);
    /// <summary>
    /// The overload below adds isAudit. This one leaves it out.
    /// </summary>
    Task ChangeStudentSection(int fromSectionId, int toSectionId, int studentId);
    Task ChangeStudentSection(int fromSectionId, int toSectionId, int studentId, bool isAudit);
    Task<List<TermCourseSectionLessonModel>> GetLessonsBySectionIdAsync(int sectionId);
    Task<List<TermCourseSectionAssignmentModel>> GetAssignmentsBySectionIdAsync(int sectionId);
    /// <summary>
    /// This and GetStudentsAsync are keyed by term id, not section id.
    /// </summary>
    Task<List<TermCourseSectionBookModel>> GetBooksAsync(int termId);
    Task<List<StudentRosterModel>> GetStudentsAsync(int termId);
    Task<List<TermCourseSectionStatusChangeModel>> GetStatusChanges(int termCourseSectionId);
    Task<List<TermCourseSectionStatusChangeModel>> GetStatusChangesList();
    Task<HttpResponseMessage> UpdateStudentCourseAsync(StudentCourseModel model, int studentId);
    Task<HttpResponseMessage> PostBatchRegistrationAsync(BatchStudentRegistrationModel model);
}
