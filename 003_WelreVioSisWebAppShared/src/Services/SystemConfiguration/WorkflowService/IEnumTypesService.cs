/*
 * Fetches the enum values for an entity attribute name as GenericTypeModel items, and the list may
 * be null.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration.WorkflowService;

public interface IEnumTypesService
{
    Task<List<GenericTypeModel>?> GetEnumValues(string entityAttribute);
}
