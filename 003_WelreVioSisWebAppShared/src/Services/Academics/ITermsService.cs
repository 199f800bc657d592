/*
 * Declares term operations on top of ICrudService, with TermListModel for lists and TermEditModel
 * for edits. It also covers child terms, copying, course sections, registration summaries and exam
 * codes.
 */
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;
public interface ITermsService : ICrudService<TermListModel, TermEditModel>
{
    /// <summary>
    /// Child terms are bounded by lowDate and highDate.
    /// </summary>
    Task<List<TermEditModel>> GetChildrenAsync(int id, DateTime lowDate, DateTime highDate);
    Task<List<TermEditModel>> GetEditItemListAsync();
    Task<HttpResponseMessage> CopyAsync(int fromId, int toId, TermCopyModel model);
    Task<List<TermCourseSectionModel>> GetAllCourseSectionsAsync();
    Task<HttpResponseMessage> DeleteTermsAsync(int termId);
    /// <summary>
    /// registeredStudentsOnly defaults to false.
    /// </summary>
    Task<List<TermRegistrationSummaryModel>> GetRegistrationSummary(int termId, bool registeredStudentsOnly = false);
    Task<List<TermRegistrationStudentDetailModel>> GetRegistrationStudentDetail(int termId, int courseId);
    /// <summary>
    /// minValue and maxValue bound the codes. replaceExisting controls whether codes already
    /// present are overwritten.
    /// </summary>
    Task<HttpResponseMessage> GenerateRandomExamCodes(int termId, int minValue, int maxValue, bool replaceExisting);
    Task<List<StudentTermModel>> GetStartTermUsed();
}
