/*
 * Extends the generic CRUD service with a list filtered by applicant person id and a bulk update.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.Communications
{
    public interface IInteractionsService : ICrudService<InteractionListModel, InteractionEditModel>
    {
        /// <summary>
        /// The result is nullable, so callers must handle a null list as well as an empty one.
        /// </summary>
        Task<List<InteractionListModel>?> GetListByApplicantPersonIdAsync(int applicantId);
        /// <summary>
        /// Applies the fields of the one model to every interaction whose id is in the list.
        /// </summary>
        Task<HttpResponseMessage> UpdateInteractionsBulk(InteractionEditModel model, List<int> ids);
    }
}
