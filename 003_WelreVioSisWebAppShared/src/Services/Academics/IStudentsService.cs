/*
 * Declares the contract for reading and changing one student's academic record: details, courses
 * and registrations, attendance, holds, statuses, terms, advisors, designations, organizations,
 * activities, grades, duplicate merges and portal linking. Reads return typed models or lists.
 * Most writes return the HttpResponseMessage itself, so the caller decides how to treat its status
 * and body. Most members take the student's integer id. GetTopAsync, GetListAsync, the report and
 * room-assignment queries, and the model-only update, program-change, transfer and enrollment
 * methods take no student id.
 */
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;
public interface IStudentsService
{
    /// <summary>
    /// The nullable result means callers must handle a student that is not found. GetDetailsAsync
    /// has exactly the same signature.
    /// </summary>
    Task<StudentDetailModel?> GetAsync(int studentId);
    /// <summary>
    /// Takes a batch of ids and returns a plain list, so the type alone does not show which
    /// requested ids had no match.
    /// </summary>
    Task<List<StudentDetailModel>> GetListAsync(List<int> studentIds);
    Task<StudentDetailModel?> GetDetailsAsync(int studentId);
    /// <summary>
    /// includeChangeLogs defaults to false, so a call with only the id asks for courses without
    /// their change logs.
    /// </summary>
    Task<List<StudentCourseModel>> GetCourseListAsync(int studentId, bool includeChangeLogs = false);
    Task<List<StudentCourseModel>> GetStudentCourseSectionsAsync(int studentId);
    Task<List<StudentCourseModel>> GetCourseRegistrationsListAsync(int studentId);
    /// <summary>
    /// sectionId is optional and may be passed as null. The nullable result must be checked before
    /// use.
    /// </summary>
    Task<StudentCourseModel?> GetCourseAsync(int studentId, int id, int? sectionId);
    Task<StudentCourseModel?> GetCourseForRegistrationAsync(int studentId, int id, int? sectionId);
    Task<List<StudentAttendanceModel>> GetAttendanceListAsync(int studentId);
    /// <summary>
    /// First of two overloads: this one adds includeReleasedWithinDays, an integer window, to the
    /// student id. The overload below takes only the id.
    /// </summary>
    Task<List<StudentHoldListModel>> GetHoldListAsync(int studentId, int includeReleasedWithinDays);
    Task<List<StudentHoldListModel>> GetHoldListAsync(int studentId);
    /// <summary>
    /// Answers true or false for a named process, so a caller can gate one action without loading
    /// and scanning the hold list.
    /// </summary>
    Task<bool> IsProcessOnHold(int studentId, string processName);
    Task<List<StudentStatusListModel>> GetStatusChangeListAsync(int studentId);
    /// <summary>
    /// Returns general StatusModel entries rather than student status records. These are the values
    /// to offer before calling PostStatusChange.
    /// </summary>
    Task<List<StatusModel>> GetValidStatusTransitionsListAsync(int studentId);
    Task<List<StudentGroupListModel>> GetGroupListAsync(int studentId);
    Task<List<StudentTermModel>> GetTermListAsync(int studentId);
    Task<List<StudentTermUsageModel>> GetTermUsageListAsync(int studentId);
    Task<List<PersonalTimeModel>> GetPersonalTimesAsync(int studentId);
    /// <summary>
    /// amount caps how many entries come back. No student id is involved.
    /// </summary>
    Task<List<StudentQueryResponseModel>> GetTopAsync(int amount);
    Task<List<StudentProgramEnrollmentModel>> GetStudentEnrollments(int studentId);
    /// <summary>
    /// Like most writes below, this returns the raw HttpResponseMessage, and checking success is
    /// left to the caller.
    /// </summary>
    Task<HttpResponseMessage> AddPersonalTime(int studentId, PersonalTimeModel personalTime);
    /// <summary>
    /// associated defaults to false when the caller omits it.
    /// </summary>
    Task<HttpResponseMessage> AddCourse(int studentId, int courseId, bool associated = false);
    Task<HttpResponseMessage> DeleteCourseAsync(int studentId, int courseId);
    Task<HttpResponseMessage> DeletePersonalTime(int studentId, int id);
    Task<HttpResponseMessage> AddHold(int studentId, StudentHoldAddNewModel holdModel);
    Task<HttpResponseMessage> SaveDesignation(int studentId, StudentDesignationModel model);
    /// <summary>
    /// Deletion is keyed by the whole StudentDesignationModel passed to SaveDesignation, not by a
    /// separate id.
    /// </summary>
    Task<HttpResponseMessage> DeleteDesignation(int studentId, StudentDesignationModel model);
    /// <summary>
    /// AddHold and ReleaseHold take different models, so releasing needs its own
    /// StudentHoldReleaseModel rather than the one used to add.
    /// </summary>
    Task<HttpResponseMessage> ReleaseHold(int studentId, StudentHoldReleaseModel releaseModel);
    Task<List<StudentActivityModel>> GetStudentActivitiesAsync(int studentId);
    Task<HttpResponseMessage> AddStudentActivityAsync(int studentId, StudentActivityEditModel model);
    Task<HttpResponseMessage> UpdateStudentActivityAsync(int studentId, StudentActivityMessageModel model);
    /// <summary>
    /// Takes both the activity id and an edit model, so callers must supply the model even when
    /// deleting.
    /// </summary>
    Task<HttpResponseMessage> DeleteStudentActivityAsync(int studentId, int activityId, StudentActivityEditModel model);
    Task<HttpResponseMessage> PostStatusChange(int studentId, StudentStatusChangeModel statusChangeModel);
    Task<HttpResponseMessage> UndoStatusChange(int studentId, StudentUndoStatusModel releaseModel);
    Task<List<StudentStatusReportDetailModel>> GetStudentStatusReportDetailAsync();
    Task<List<StudentStatusReportSummaryModel>> GetStudentStatusReportSummaryAsync();
    Task<List<StudentRoomAssignmentModel>> GetStudentForRoomAssignmentAsync();
    Task<HttpResponseMessage> UpdateAsync(StudentDetailModel model);
    /// <summary>
    /// Overloaded with the StudentProgramChangeModel version below. The compiler picks the overload
    /// from the argument's type.
    /// </summary>
    Task<HttpResponseMessage> ChangeProgramAsync(StudentDetailModel model);
    Task<List<AdvisorListModel>> GetStudentAdvisorsAsync(int studentId);
    /// <summary>
    /// Both advisorId and an AdvisorEditModel are required. DeleteAdvisorAsync needs only the two
    /// ids.
    /// </summary>
    Task<HttpResponseMessage> SaveAdvisorAsync(int studentId, int advisorId, AdvisorEditModel advisorModel);
    Task<HttpResponseMessage> DeleteAdvisorAsync(int studentId, int advisorId);
    Task<HttpResponseMessage> ChangeProgramAsync(StudentProgramChangeModel model);
    Task<HttpResponseMessage> TransferProgramAsync(StudentProgramTransferModel model);
    Task<HttpResponseMessage> AddNewEnrollmentAsync(NewStudentEnrollmentModel model);
    /// <summary>
    /// studentTermCourseSectionId is nullable here but required in RemoveStudentGrade, so a grade
    /// can be posted without that id. numericGrade and statusDate may also be null.
    /// </summary>
    Task<HttpResponseMessage> PostStudentGrade(int studentId, int? studentTermCourseSectionId, int courseId, int termId, string sectionCode, 
      decimal? numericGrade, string letterGrade, string comment, string status, DateOnly? statusDate, bool canRetake);
    Task<HttpResponseMessage> RemoveStudentGrade(int studentId, int studentTermCourseSectionId, int courseId, int termId, string sectionCode, string comment);
    /// <summary>
    /// Unlike the other Get methods, this returns the raw HttpResponseMessage, so the caller must
    /// read and deserialize the body itself.
    /// </summary>
    Task<HttpResponseMessage> GetCoursePrerequisites(int studentId, int courseId);
    Task<HttpResponseMessage> PostStudentAttendanceListAsync(int studentId, StudentAttendanceModel model);
    Task<List<StudentDesignationModel>> GetStudentDesignationsAsync(int studentId);
    Task<List<StudentStudentOrganizationModel>> GetStudentOrganizationsAsync(int studentId);
    /// <summary>
    /// The return type is not nullable, unlike GetAsync, so the signature gives no null signal for
    /// a missing organization.
    /// </summary>
    Task<StudentStudentOrganizationModel> GetStudentOrganizationAsync(int studentId, int studentStudentOrganizationId);
    Task<HttpResponseMessage> SaveStudentOrganization(int studentId, StudentStudentOrganizationModel model);
    Task<HttpResponseMessage> DeleteStudentOrganization(int studentId, StudentStudentOrganizationModel model);
    
    // Merge
    Task<List<StudentMatchModel>> GetPossibleDupMatchesAsync(int studentId);
    Task<HttpResponseMessage> MergeStudent(int studentId, StudentMergeModel model);

    /// <summary>
    /// Needs only the student id; any other input must come from the implementation.
    /// </summary>
    Task<HttpResponseMessage> LinkPortalAccount(int studentId);
}
