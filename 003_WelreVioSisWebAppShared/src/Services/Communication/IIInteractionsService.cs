/*
 * Declares interaction calls over HTTP. Add and update return the raw response, so callers check
 * its status themselves.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication
{
    public interface IIInteractionsService
    {
        Task<HttpResponseMessage> AddAsync(InteractionEditModel item);
        Task<InteractionEditModel> GetAsync(int id);
        Task<List<InteractionListModel>> GetListAsync();
        Task<HttpResponseMessage> UpdateAsync(InteractionEditModel item);
    }
}
