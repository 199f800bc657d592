/*
 * CRUD calls for grade levels: lists come back as GradeLevelListModel and edits use
 * GradeLevelEditModel. CrudServiceBase handles all of it and nothing is added here.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Sis.StudentPortal.SPA.Services.Academics;

public class GradeLevelsService : CrudServiceBase<GradeLevelListModel, GradeLevelEditModel>, IGradeLevelsService
{
    public GradeLevelsService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
    }
}
