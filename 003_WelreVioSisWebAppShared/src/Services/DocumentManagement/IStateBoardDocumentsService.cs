using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;

namespace WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

/// <summary>
/// Defines methods for managing state board documents.
/// </summary>
public interface IStateBoardDocumentsService
{
    /// <summary>
    /// Gets a list of state board documents.
    /// </summary>
    /// <returns>A list of state board document models.</returns>
    Task<List<StateBoardDocumentModel>> GetListAsync();
    /// <summary>
    /// Gets a specific state board document.
    /// </summary>
    /// <param name="id">The ID of the state board document.</param>
    /// <returns>The state board document model.</returns>
    Task<StateBoardDocumentModel?> GetAsync(int id);
    /// <summary>
    /// Posts a new state board document.
    /// </summary>
    /// <param name="model">The state board document model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> PostStateBoardDocumentAsync(StateBoardDocumentModel model);
    /// <summary>
    /// Updates a state board document.
    /// </summary>
    /// <param name="documentId">The ID of the state board document.</param>
    /// <param name="model">The state board document model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> PutStateBoardDocumentAsync(int documentId, StateBoardDocumentModel model);
    /// <summary>
    /// Deletes a state board document.
    /// </summary>
    /// <param name="documentId">The ID of the state board document.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> DeleteStateBoardDocumentAsync(int documentId);

    /// <summary>
    /// Generates a state board document.
    /// </summary>
    /// <param name="documentId">The ID of the state board document.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> GenerateStateBoardDocumentAsync(int documentId);
    /// <summary>
    /// Downloads a state board document.
    /// </summary>
    /// <param name="documentId">The ID of the state board document.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> DownloadStateBoardDocumentAsync(int documentId);
}
