namespace WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

/// <summary>
/// Defines methods for managing documentation requests.
/// </summary>
/// <typeparam name="T">The type of documentation request.</typeparam>
public interface IDocumentationRequestsService<T>
{
    /// <summary>
    /// Gets a list of documentation requests.
    /// </summary>
    /// <returns>A list of documentation requests.</returns>
    Task<List<T>> GetListAsync();

    /// <summary>
    /// Gets a list of documentation requests by ID.
    /// </summary>
    /// <param name="id">The ID of the documentation request.</param>
    /// <returns>A list of documentation requests.</returns>
    Task<List<T>> GetListByIdAsync(int id);

    /// <summary>
    /// Adds a new documentation requests.
    /// </summary>
    /// <param name="documentRequests">The list of documentation requests to add.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddDocumentationRequests(List<T> documentRequests);

    /// <summary>
    /// Updates a documentation requests.
    /// </summary>
    /// <param name="documentRequests">The list of documentation requests to update.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateDocumentationRequests(List<T> documentRequests);
    /// <summary>
    /// Uploads documentation for a request.
    /// </summary>
    /// <param name="id">The ID of the documentation request.</param>
    /// <param name="content">The content of the documentation.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UploadDocumentationAsync(int id, MultipartFormDataContent content);

    /// <summary>
    /// Generates requested documentation.
    /// </summary>
    /// <param name="id">The ID of the documentation request.</param>
    /// <param name="documentParameters">The document parameters.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> GenerateRequestedDocumentationAsync(int id, Dictionary<string, string> documentParameters);

    /// <summary>
    /// Clears requested documentation.
    /// </summary>
    /// <param name="id">The ID of the documentation request.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> ClearRequestedDocumentationAsync(int id);

    /// <summary>
    /// Deletes a documentation request.
    /// </summary>
    /// <param name="id">The ID of the documentation request.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> DeleteDocumentationRequestAsync(int id);
}
