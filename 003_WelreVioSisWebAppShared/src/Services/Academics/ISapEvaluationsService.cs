/*
 * Extends the generic CRUD contract for these evaluations with save, reevaluate, notify and a
 * parameterless start, each returning a raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface ISapEvaluationsService : ICrudService<SapEvaluationListModel, SapEvaluationEditModel>
{
    Task<HttpResponseMessage> SaveAsync(SapEvaluationEditModel model);
    Task<HttpResponseMessage> ReevaluateAsync(int id);
    Task<HttpResponseMessage> StartNew();
    Task<HttpResponseMessage> SendNotifications(int id);
}
