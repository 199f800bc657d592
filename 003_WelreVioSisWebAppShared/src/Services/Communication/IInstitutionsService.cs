using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication;

/// <summary>
/// Defines methods for managing institutions in the communication module.
/// </summary>
public interface IInstitutionsService
{
    /// <summary>
    /// Gets the institution communication options.
    /// </summary>
    /// <returns>The communication options model.</returns>
    Task<CommunicationOptionsModel> GetInstitutionAsync();

    /// <summary>
    /// Updates the institution communication options.
    /// </summary>
    /// <param name="item">The communication options model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateInstitutionAsync(CommunicationOptionsModel item);
}
