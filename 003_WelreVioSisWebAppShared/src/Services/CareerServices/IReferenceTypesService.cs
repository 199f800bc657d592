using WelreVio.Sis.WebApp.Shared.Models;

namespace WelreVio.Sis.WebApp.Shared.Services.CareerServices;

/// <summary>
/// Defines methods for managing reference types.
/// </summary>
public interface IReferenceTypesService : ICrudService<ReferenceItemModel, ReferenceItemModel>
{
    /// <summary>
    /// Gets a list of reference types by entity collection name.
    /// </summary>
    /// <param name="entityCollectionName">The entity collection name.</param>
    /// <returns>A list of reference item models.</returns>
    Task<List<ReferenceItemModel>> GetListAsync(string entityCollectionName);
}
