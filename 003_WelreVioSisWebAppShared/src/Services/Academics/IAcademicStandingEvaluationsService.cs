/*
 * Academic-standing evaluation service: it inherits list, get, add and update from the CRUD
 * contract and adds save, re-evaluate, start and notify calls that return the raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics
{
    public interface IAcademicStandingEvaluationsService : ICrudService<AcademicStandingEvaluationListModel, AcademicStandingEvaluationEditModel>
    {
        Task<HttpResponseMessage> SaveAsync(AcademicStandingEvaluationEditModel model);
        Task<HttpResponseMessage> ReevaluateAsync(int id);
        Task<HttpResponseMessage> StartNew(string evalutionType, int? termId, int? studentGroupId, int? ProgramId);
        Task<HttpResponseMessage> SendNotifications(int id);
    }
}
