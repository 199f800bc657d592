/*
 * Extends the generic CRUD contract for InstitutionModel with institution-scoped reads and
 * settings: the default institution, announcements, calendar items, student portal content
 * elements, settings, consent forms and copying. Portal content has a list overload filtered by
 * studentStatusId, a read of a single item as an edit model, and add and update calls that take
 * that edit model.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IInstitutionsService : ICrudService<InstitutionModel, InstitutionModel>
{
    Task<InstitutionModel?> GetDefaultAsync();
    Task<List<AnnouncementModel>?> GetAnnouncementsAsync();

    // Calendar items methods
    Task<List<CalendarItemListModel>?> GetCalendarItemsAsync();

    // Student Portal Items methods
    Task<List<StudentPortalContentElementListModel>?> GetStudentPortalContentElementsAsync();
    Task<List<StudentPortalContentElementListModel>?> GetStudentPortalContentElementsAsync(int studentStatusId);
    Task<StudentPortalContentElementEditModel?> GetStudentPortalContentElementAsync(int id);
    Task<HttpResponseMessage> UpdateStudentPortalContactElementAsync(StudentPortalContentElementEditModel item);
    Task<HttpResponseMessage> AddStudentPortalContactElementAsync(StudentPortalContentElementEditModel item);

    Task<List<SystemSettingModel>> GetInstitutionSettingsAsync();
    Task<HttpResponseMessage> SaveInstitutionSettingsAsync(List<SystemSettingModel> settings);

    Task<List<TermOfUseDetailModel>?> GetConsentForms();
    Task<AcceptedTermOfUseModel> GetAcceptedConsentForms(int studentId);
    Task<HttpResponseMessage> Copy(int id);
    /// <summary>
    /// Finds portal settings from a URL string instead of an id, and the result may be null.
    /// </summary>
    Task<InstitutionModel?> GetStudentPortalSettingsByUrl(string url);
}
