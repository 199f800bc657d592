using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Facilities;

namespace WelreVio.Sis.WebApp.Shared.Services.Facilities;

/// <summary>
/// Defines methods for managing room and building features.
/// </summary>
public interface IFeaturesService : ICrudService<FeatureModel, FeatureModel>
{
    /// <summary>
    /// Gets the available room features based on the room usage type.
    /// </summary>
    /// <param name="roomUsage">The room usage type.</param>
    /// <returns>A list of available room features.</returns>
    Task<List<ReferenceItemModel>> GetAvailableRoomFeatures(string roomUsage);

    /// <summary>
    /// Gets the available building features based on the room usage type.
    /// </summary>
    /// <param name="roomUsage">The room usage type.</param>
    /// <returns>A list of available building features.</returns>
    Task<List<ReferenceItemModel>> GetAvailableBuildingFeatures(string roomUsage);
}
