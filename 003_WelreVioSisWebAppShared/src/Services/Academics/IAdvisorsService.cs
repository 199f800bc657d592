/*
 * Extends the generic advisor CRUD contract with a list query filtered by module name and an
 * optional flag.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IAdvisorsService : ICrudService<AdvisorListModel, AdvisorEditModel>
{
    Task<List<AdvisorListModel>> GetListAsync(string moduleName, bool onlyIfAsssigned = false);
}
