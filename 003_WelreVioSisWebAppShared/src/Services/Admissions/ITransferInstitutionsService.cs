using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

/// <summary>
/// Defines methods for managing transfer institutions.
/// </summary>
public interface ITransferInstitutionsService : ICrudService<TransferInstitutionListModel, TransferInstitutionEditModel>
{
    /// <summary>
    /// Adds a course to a transfer institution.
    /// </summary>
    /// <param name="transferInstitutionId">The transfer institution ID.</param>
    /// <param name="model">The transfer course model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddCourseAsync(int transferInstitutionId, TransferCourseEditModel model);

    /// <summary>
    /// Updates a course of a transfer institution.
    /// </summary>
    /// <param name="transferInstitutionId">The transfer institution ID.</param>
    /// <param name="item">The transfer course model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateCourseAsync(int transferInstitutionId, TransferCourseEditModel item);

    /// <summary>
    /// Gets the list of courses for a transfer institution.
    /// </summary>
    /// <param name="transferInstitutionId">The transfer institution ID.</param>
    /// <returns>An enumerable of transfer course list models.</returns>
    Task<IEnumerable<TransferCourseListModel>> GetCoursesAsync(int transferInstitutionId);

    /// <summary>
    /// Gets a course of a transfer institution.
    /// </summary>
    /// <param name="transferInstitutionId">The transfer institution ID.</param>
    /// <param name="courseId">The course ID.</param>
    /// <returns>The transfer course edit model.</returns>
    Task<TransferCourseEditModel> GetCourseAsync(int transferInstitutionId, int courseId);
}
