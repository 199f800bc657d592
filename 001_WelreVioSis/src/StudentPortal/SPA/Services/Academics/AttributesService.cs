/*
 * Gives the portal CRUD calls for AttributeModel items, with one model serving as both list and
 * edit shape; CrudServiceBase supplies every request.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Sis.StudentPortal.SPA.Services.Academics;

public class AttributesService : CrudServiceBase<AttributeModel, AttributeModel>, IAttributesService
{
    public AttributesService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
    }
}
