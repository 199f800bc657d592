/*
 * Lists interaction results, given an isActive flag and an optional id.
 */
using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication;

public interface IInteractionResultsService
{
    Task<List<InteractionResultListModel>> GetListAsync(bool isActive, int? id);
}
