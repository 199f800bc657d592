/*
 * Gives the portal CRUD calls for GpaTypeListModel items, with that one model as both list and
 * edit shape; CrudServiceBase supplies every request.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Sis.StudentPortal.SPA.Services.Academics;

public class GpaTypesService : CrudServiceBase<GpaTypeListModel, GpaTypeListModel>, IGpaTypesService
{
    public GpaTypesService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
    }
}
