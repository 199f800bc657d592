using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication;

/// <summary>
/// Defines methods for managing data entity custom field definitions.
/// </summary>
public interface IDataEntityCustomFieldDefinitionsService : ICrudService<DataEntityCustomFieldDefinitionListModel,
    DataEntityCustomFieldDefinitionEditModel>
{
    /// <summary>
    /// Saves a data entity custom field definition.
    /// </summary>
    /// <param name="model">The data entity custom field definition model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveAsync(DataEntityCustomFieldDefinitionEditModel model);

    /// <summary>
    /// Gets the list of data entity custom field definitions by module name and institution ID.
    /// </summary>
    /// <param name="moduleName">The module name.</param>
    /// <param name="institutionId">The institution ID.</param>
    /// <returns>A list of data entity custom field definition list models.</returns>
    Task<List<DataEntityCustomFieldDefinitionListModel>> GetListAsync(string moduleName, int institutionId);
}
