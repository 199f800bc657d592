/*
 * CRUD calls for document statuses through CrudServiceBase, using DocumentStatusListModel as both
 * the list and the edit shape; nothing is added.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

namespace WelreVio.Sis.StudentPortal.SPA.Services.DocumentManagement;

public class DocumentStatusesService : CrudServiceBase<DocumentStatusListModel, DocumentStatusListModel>, IDocumentStatusesService
{
    public DocumentStatusesService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
    }
}
