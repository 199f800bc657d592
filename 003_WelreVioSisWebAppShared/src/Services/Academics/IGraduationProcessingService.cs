/*
 * Extends the generic graduation processing CRUD contract with save, start, notify and reevaluate
 * operations, each returning a raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IGraduationProcessingService : ICrudService<GraduationProcessingListModel, GraduationProcessingEditModel>
{
    Task<HttpResponseMessage> SaveAsync(GraduationProcessingEditModel model);
    /// <summary>
    /// studentGroupId is nullable, so a run can start without a group; the three lists carry
    /// program, campus and status ids.
    /// </summary>
    Task<HttpResponseMessage> StartNew(string Name, int? studentGroupId, List<int> programIds, List<int> campusIds, List<int> statusIds);
    Task<HttpResponseMessage> SendNotifications(int id);
    Task<HttpResponseMessage> ReevaluateAsync(int id);
}
