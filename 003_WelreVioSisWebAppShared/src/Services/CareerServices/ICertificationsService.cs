using WelreVio.Sis.WebApp.Shared.Models.CareerServices;

namespace WelreVio.Sis.WebApp.Shared.Services.CareerServices;

/// <summary>
/// Defines methods for managing certifications.
/// </summary>
public interface ICertificationsService : ICrudService<CertificationListModel, CertificationEditModel>
{
    /// <summary>
    /// Gets certifications for a specific student ID.
    /// </summary>
    /// <param name="studentId">The student ID.</param>
    /// <returns>A list of certification list models.</returns>
    Task<List<CertificationListModel>> GetListByStudentIdAsync(int studentId);
}
