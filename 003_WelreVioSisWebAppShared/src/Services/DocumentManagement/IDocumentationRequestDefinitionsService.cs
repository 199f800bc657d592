/*
 * Gives documentation request definitions the shared CRUD service, with separate list and edit
 * models.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;

namespace WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

public interface IDocumentationRequestDefinitionsService : ICrudService<DocumentationRequestDefinitionListModel, DocumentationRequestDefinitionEditModel>
{
}
