/*
 * Lists document statuses, either with no arguments or through an overload that takes an
 * active-only flag and an optional id.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;

namespace WelreVio.Sis.WebApp.Shared.Services.DocumentManagement;

public interface IDocumentStatusesService
{
    Task<List<DocumentStatusListModel>> GetListAsync();
    Task<List<DocumentStatusListModel>> GetListAsync(bool activeOnly, int? id);
}
