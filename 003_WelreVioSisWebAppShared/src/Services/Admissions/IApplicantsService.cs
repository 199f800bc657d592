/*
 * Declares the applicant contract on top of ICrudService, using ApplicantListModel for lists and
 * ApplicantEditModel for edits. It adds lookup and search, exams and payments, and submitting,
 * accepting or rejecting applications. It also covers transfer institutions and courses, status
 * changes and their logs, notes, groups, advisors, and password and token actions. Single-record
 * reads return nullable models that callers must check. Writes return the raw HttpResponseMessage.
 */
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

public interface IApplicantsService : ICrudService<ApplicantListModel, ApplicantEditModel>
{
    /// <summary>
    /// Looks up by a string identifier rather than an integer id. The nullable result covers a
    /// value that matches nothing.
    /// </summary>
    Task<FindByStudentIdentifierResponse?> FindByStudentIdentifier(string studentIdentifier);
    Task<List<ApplicantListModel>> GetListByStatusAsync(int statusId);
    Task<List<ApplicantListModel>> SearchAsync(ApplicantSearchRequest item);
    Task<List<ApplicantListModel>> GetTopAsync(int amount);

    // Applicant Exams (New)

    Task<IEnumerable<ApplicantExamListModel>> GetApplicantExams(int id);
    Task<IEnumerable<ApplicantPaymentListModel>> GetApplicantPayments(int id);
    Task<HttpResponseMessage> PostPaymentAsync(int id, ApplicantPaymentEditModel item);
    Task<ApplicantExamEditModel?> GetApplicantExam(int applicantId, int id);
    Task<HttpResponseMessage> AddApplicantExamAsync(ApplicantExamEditModel item);
    Task<HttpResponseMessage> UpdateApplicantExamAsync(ApplicantExamEditModel item);
    Task<HttpResponseMessage> SubmitApplicationAsync(int applicantId);
    /// <summary>
    /// Both dates and studentStatusId are required. The two advisor ids and gradeLevelId are
    /// nullable and may be left unset.
    /// </summary>
    Task<HttpResponseMessage> AcceptApplicationAsync(int applicantId,int statusId, int? academicAdvisorId, int? financialAidAdvisorId, DateTime dateAccepted, DateTime dateEnrolled, int? gradeLevelId, int studentStatusId);
    Task<HttpResponseMessage> RejectApplicationAsync(int applicantId);

    Task<List<ApplicantTransferInstitutionModel>> GetTransferInstitutionsAsync(int id);
    Task<ApplicantTransferInstitutionEditModel?> GetTransferInstitutionAsync(int id, int institutionId);
    /// <summary>
    /// Updates take both the applicant id and the transfer institution id, while adds take only the
    /// applicant id.
    /// </summary>
    Task<HttpResponseMessage> UpdateTransferInstitutionAsync(int applicantId, int transferInstitutionId, ApplicantTransferInstitutionEditModel item);
    Task<HttpResponseMessage> AddTransferInstitutionAsync(int applicantId, ApplicantTransferInstitutionEditModel item);
    Task<HttpResponseMessage> DeleteTransferInstitutionAsync(int applicantId, int transferInstitutionId);

    // TransferCourses 
    Task<List<ApplicantTransferCourseModel>> GetCoursesAsync(int id);
    Task<ApplicantTransferCourseEditModel?> GetCourseAsync(int applicantId, int courseId);
    Task<HttpResponseMessage> AddCourseAsync(int applicantId, ApplicantTransferCourseEditModel model);
    Task<HttpResponseMessage> UpdateCourseAsync(int applicantId, int transferCourseId, ApplicantTransferCourseEditModel item);

    // Applicant Status
    Task<ApplicationStatusModel?> GetApplicationStatusAsync(int id);
    Task<ApplicantsSummaryStackChartModel?> GetApplicantsSummaryChartDataAsync();

    // Applicant Statuses
    Task<HttpResponseMessage> PostApplicantStatusChange(int applicantId, int statusId, string comment, int? statusChangeReasonId);
    Task<IEnumerable<ApplicantActivityLogModel>> GetApplicantStatusChanges(int applicantId);
    /// <summary>
    /// Details are keyed by a change id, which callers take from the entries that
    /// GetApplicantStatusChanges returns.
    /// </summary>
    Task<IEnumerable<ApplicantChangeLogModel>> GetChangeDetails(int applicantId, int changeId);

    Task<HttpResponseMessage> SetRecentApplicant(int id);

    // Applicant Notes (New)
    Task<ApplicantNoteModel?> GetApplicantNote(int applicantId, int noteId);
    Task<IEnumerable<ApplicantNoteModel>> GetApplicantNotes(int applicantId);
    Task<HttpResponseMessage> UpdateApplicantNoteAsync(int applicantId, int noteId, ApplicantNoteModel item);
    Task<HttpResponseMessage> AddApplicantNoteAsync(int applicantId, ApplicantNoteModel model);
    Task<HttpResponseMessage> DeleteApplicantNoteAsync(int applicantId, int noteId);

    Task<List<ApplicantEditModel>> GetListByIdsAsync(List<int> applicantIds);
    Task<List<ApplicantGroupListModel>> GetGroupListAsync(int applicantId);
    /// <summary>
    /// Assigns one advisor, given by person id, to every applicant in the list in a single call.
    /// </summary>
    Task<HttpResponseMessage> SaveAdvisorAsync(int advisorPersonId, List<int> applicantList);
    Task<HttpResponseMessage> UpdateEducationInfoAsync(ApplicantEditModel item);

    /// <summary>
    /// These three account actions need only the applicant id, except the password change, which
    /// also takes a PasswordModel.
    /// </summary>
    Task<HttpResponseMessage> PutApplicantPasswordAsync(int applicantId, PasswordModel item);
    Task<HttpResponseMessage> PostApplicantTokenAsync(int applicantId);
    Task<HttpResponseMessage> PostPasswordRecoveryEmailAsync(int applicantId);
}
