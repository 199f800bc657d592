/*
 * Adds save and copy to the budget CRUD contract; copy takes only an id, and both return the raw
 * HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid
{
    public interface IBudgetsService : ICrudService<BudgetListModel, BudgetEditModel>
    {
        Task<HttpResponseMessage> SaveAsync(BudgetEditModel model);
        Task<HttpResponseMessage> Copy(int id);
    }
}
