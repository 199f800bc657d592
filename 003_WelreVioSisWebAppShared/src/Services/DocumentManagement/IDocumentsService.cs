using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

/// <summary>
/// Defines methods for managing documents.
/// </summary>
public interface IDocumentsService
{
    /// <summary>
    /// Gets a list of all documents.
    /// </summary>
    /// <returns>A list of documents.</returns>
    Task<List<DocumentModel>> GetListAsync();

    /// <summary>
    /// Gets a list of documents filtered by module name, process name, and entity ID.
    /// </summary>
    /// <param name="moduleName">The name of the module.</param>
    /// <param name="processName">The name of the process.</param>
    /// <param name="entityId">The ID of the entity.</param>
    /// <returns>A list of documents.</returns>
    Task<List<DocumentModel>> GetListAsync(string moduleName, string processName, int entityId);

    /// <summary>
    /// Gets a specific document by its ID.
    /// </summary>
    /// <param name="id">The ID of the document.</param>
    /// <returns>The document.</returns>
    Task<DocumentModel> GetAsync(int id);

    /// <summary>
    /// Saves the image of a document.
    /// </summary>
    /// <param name="documentId">The ID of the document.</param>
    /// <param name="content">The multipart content holding the image.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveDocumentImageAsync(int documentId, MultipartFormDataContent content);
    /// <summary>
    /// Gets the content of a document by its ID.
    /// </summary>
    /// <param name="id">The ID of the document.</param>
    /// <returns>The document content as a byte array.</returns>
    Task<byte[]> GetDocumentContentAsync(int id);

    /// <summary>
    /// Searches for signed documents related to a person.
    /// </summary>
    /// <param name="personId">The ID of the person.</param>
    /// <returns>A list of signed document search results.</returns>
    Task<List<SignedDocumentSearchResultModel>> SearchSignedDocuments(int personId);

    /// <summary>
    /// Gets the content of a signed document by its account ID and document ID.
    /// </summary>
    /// <param name="accountId">The account ID.</param>
    /// <param name="documentId">The document ID.</param>
    /// <returns>The document content as a byte array.</returns>
    Task<byte[]> GetSignedDocumentContentAsync(string accountId, string documentId);

    /// <summary>
    /// Gets information about the integration provider.
    /// </summary>
    /// <returns>A list of integration preference models.</returns>
    Task<List<IntegrationPreferenceModel>> GetProviderInfo();

    /// <summary>
    /// Deletes a document by its ID.
    /// </summary>
    /// <param name="id">The ID of the document.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> DeleteDocumentAsync(int id);
}
