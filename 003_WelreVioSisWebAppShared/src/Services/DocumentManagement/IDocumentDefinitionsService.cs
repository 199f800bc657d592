using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;

namespace WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

/// <summary>
/// Defines methods for managing document definitions.
/// </summary>
public interface IDocumentDefinitionsService : ICrudService<DocumentDefinitionListModel, DocumentDefinitionEditModel>
{
    /// <summary>
    /// Gets the required document reviewers for a document.
    /// </summary>
    /// <param name="documentId">The document ID.</param>
    /// <returns>A list of document reviewer models.</returns>
    Task<List<DocumentReviewerModel>> GetRequiredDocumentReviewers(int documentId);

    /// <summary>
    /// Gets the document definition extensions list.
    /// </summary>
    /// <param name="documentDefinitionId">The document definition ID.</param>
    /// <returns>A list of document definition extension models.</returns>
    Task<List<DocumentDefinitionExtensionModel>> GetDocumentDefinitionExtensionsListAsync(int documentDefinitionId);

    /// <summary>
    /// Saves the document definition extensions.
    /// </summary>
    /// <param name="documentDefinitionId">The document definition ID.</param>
    /// <param name="model">The list of extension models.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveDocumentDefinitionExtensionsAsync(int documentDefinitionId, List<ExtensionModel> model);
}
