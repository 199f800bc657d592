/*
 * Extends the awarding property type CRUD contract with a save call that returns the raw HTTP
 * response.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid
{
    public interface IAwardingPropertyTypesService : ICrudService<AwardingPropertyTypeListModel, AwardingPropertyTypeEditModel>
    {
        Task<HttpResponseMessage> SaveAsync(AwardingPropertyTypeEditModel model);
    }
}
