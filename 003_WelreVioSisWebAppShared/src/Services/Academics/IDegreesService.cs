/*
 * Extends the generic degree CRUD contract with a lookup of degree types as select options.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IDegreesService : ICrudService<DegreeListModel, DegreeEditModel>
{
    Task<List<SelectOptionModel>> GetDegreeTypesAsync();
}
