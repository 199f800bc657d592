/*
 * Declares six sync calls. Each takes a term id and the term course section ids to include, and
 * returns the raw response. The contract sets no order among the calls.
 */
namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface ILMSService
{
    Task<HttpResponseMessage> SyncStudents(
        int termId,
        int[] termCourseSectionIds);

    Task<HttpResponseMessage> SyncInstructors(
        int termId,
        int[] termCourseSectionIds);

    Task<HttpResponseMessage> SyncCourses(
        int termId,
        int[] termCourseSectionIds);

    Task<HttpResponseMessage> SyncRegistrations(
        int termId,
        int[] termCourseSectionIds);

    Task<HttpResponseMessage> SyncAttendance(
        int termId,
        int[] termCourseSectionIds);

    Task<HttpResponseMessage> SyncGrades(
        int termId,
        int[] termCourseSectionIds);
}
