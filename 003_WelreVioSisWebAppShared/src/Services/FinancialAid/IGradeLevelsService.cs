/*
 * Grade level CRUD contract, using an academics model for list rows, with a save call returning
 * the raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid;

public interface IGradeLevelsService : ICrudService<GradeLevelListModel, GradeLevelEditModel>
{
    Task<HttpResponseMessage> SaveAsync(GradeLevelEditModel model);
}
