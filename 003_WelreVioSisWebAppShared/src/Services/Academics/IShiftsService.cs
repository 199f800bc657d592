/*
 * Gives shifts the shared CRUD service, with ShiftModel as both the list and the edit model.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IShiftsService : ICrudService<ShiftModel, ShiftModel>
{
}
