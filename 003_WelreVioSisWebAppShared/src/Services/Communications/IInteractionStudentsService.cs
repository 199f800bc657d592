using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communications;

/// <summary>
/// Defines methods for managing interaction students.
/// </summary>
public interface
    IInteractionStudentsService : ICrudService<InteractionStudentEditModel, InteractionStudentEditModel>
{
    /// <summary>
    /// Updates interactions in bulk.
    /// </summary>
    /// <param name="model">The interaction student model.</param>
    /// <param name="ids">The list of interaction IDs.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateInteractionsBulk(InteractionStudentEditModel model, List<int> ids);
}
