using WelreVio.Sis.WebApp.Shared.Models.Communication;

namespace WelreVio.Sis.WebApp.Shared.Services.Communication;

/// <summary>
/// Defines methods for managing data entity custom field values.
/// </summary>
public interface IDataEntityCustomFieldValuesService
    : ICrudService<DataEntityCustomFieldValueListModel, DataEntityCustomFieldValueEditModel>
{
    /// <summary>
    /// Gets the list of data entity custom field values by entity name and ID.
    /// </summary>
    /// <param name="entityName">The entity name.</param>
    /// <param name="entityId">The entity ID.</param>
    /// <returns>A list of data entity custom field value edit models.</returns>
    Task<List<DataEntityCustomFieldValueEditModel>> GetListAsync(string entityName, int entityId);

    /// <summary>
    /// Saves a data entity custom field value.
    /// </summary>
    /// <param name="model">The data entity custom field value model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveAsync(DataEntityCustomFieldValueEditModel model);

    /// <summary>
    /// Saves a batch of data entity custom field values.
    /// </summary>
    /// <param name="items">The list of data entity custom field value models.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveBatchAsync(List<DataEntityCustomFieldValueEditModel> items);
}
