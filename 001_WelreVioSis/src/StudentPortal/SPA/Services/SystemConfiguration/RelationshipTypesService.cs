/*
 * Relationship types come entirely from CrudServiceBase, with one model used for both list and
 * edit; the constructor only passes the client factory to the base.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

namespace WelreVio.Sis.StudentPortal.SPA.Services.SystemConfiguration
{
    public class RelationshipTypesService : CrudServiceBase<RelationshipTypeModel, RelationshipTypeModel>, IRelationshipTypesService
    {
        public RelationshipTypesService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
        {
        }
    }

}
