using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

/// <summary>
/// Defines methods for managing student IDs.
/// </summary>
public interface IStudentIdService
{
    /// <summary>
    /// Saves the student ID configuration.
    /// </summary>
    /// <param name="model">The institution model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveStudentIdConfigAsync(InstitutionModel model);
}
