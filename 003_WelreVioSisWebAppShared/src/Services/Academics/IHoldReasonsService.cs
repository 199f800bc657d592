/*
 * Gives hold reasons the shared CRUD service, with separate list and edit models.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IHoldReasonsService : ICrudService<HoldReasonListModel, HoldReasonEditModel>
{
}
