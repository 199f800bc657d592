/*
 * Gives relationship types the shared CRUD service, with RelationshipTypeModel as both the list
 * and the edit model.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IRelationshipTypesService : ICrudService<RelationshipTypeModel, RelationshipTypeModel>
{
}
