using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

/// <summary>
/// Defines methods for managing institution document settings.
/// </summary>
public interface IInstitutionsService
{
    /// <summary>
    /// Gets the institution's document settings.
    /// </summary>
    /// <returns>The institution model.</returns>
    Task<InstitutionModel> GetAsync();

    /// <summary>
    /// Saves the institution's document settings.
    /// </summary>
    /// <param name="model">The institution model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveAsync(InstitutionModel model);

    /// <summary>
    /// Gets the list of allowed file extensions.
    /// </summary>
    /// <returns>A list of extension models.</returns>
    Task<List<ExtensionModel>> GetExtensionListAsync();

    /// <summary>
    /// Saves the list of allowed file extensions.
    /// </summary>
    /// <param name="model">The list of extension models.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveExtensionsAsync(List<ExtensionModel> model);
}
