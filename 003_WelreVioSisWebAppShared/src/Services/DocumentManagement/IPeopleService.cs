using System.Net.Http;
using System.Threading.Tasks;
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;

namespace WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

/// <summary>
/// Defines methods for managing people in the document management system.
/// </summary>
public interface IPeopleService
{
    /// <summary>
    /// Gets information about a person.
    /// </summary>
    /// <param name="id">The person ID.</param>
    /// <returns>The person model.</returns>
    Task<PersonModel> GetAsync(int id);

    /// <summary>
    /// Gets the document list for a person.
    /// </summary>
    /// <param name="id">The person ID.</param>
    /// <returns>A list of document models.</returns>
    Task<List<DocumentModel>> GetDocumentListAsync(int id);

    /// <summary>
    /// Updates a document for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <param name="model">The document model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateDocumentAsync(int personId, DocumentModel model);

    /// <summary>
    /// Adds a document for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <param name="model">The document model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddDocumentAsync(int personId, DocumentModel model);

    /// <summary>
    /// Gets the reviews of a document for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <param name="documentId">The document ID.</param>
    /// <returns>A list of document review models.</returns>
    Task<List<DocumentReviewModel>> GetDocumentReviewsAsync(int personId, int documentId);

    /// <summary>
    /// Adds a review to a document for a person.
    /// </summary>
    /// <param name="personId">The person ID.</param>
    /// <param name="documentId">The document ID.</param>
    /// <param name="model">The document review model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddDocumentReviewAsync(int personId, int documentId, DocumentReviewModel model);
}
