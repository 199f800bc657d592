/*
 * Awarding status type CRUD contract with a save call returning the raw HTTP response to inspect.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid;

public interface IAwardingStatusTypesService : ICrudService<AwardingStatusTypeListModel, AwardingStatusTypeEditModel>
{
    Task<HttpResponseMessage> SaveAsync(AwardingStatusTypeEditModel model);
}
