using WelreVio.Sis.WebApp.Shared.Models.Facilities;

namespace WelreVio.Sis.WebApp.Shared.Services.Facilities;

/// <summary>
/// Defines methods for managing buildings, rooms, and their features.
/// </summary>
public interface IBuildingsService : ICrudService<BuildingListModel, BuildingEditModel>
{
    /// <summary>
    /// Gets the features for a specific building.
    /// </summary>
    /// <param name="buildingId">The ID of the building.</param>
    /// <returns>A list of building feature models.</returns>
    Task<List<BuildingFeatureModel>> GetBuildingFeaturesAsync(int buildingId);

    /// <summary>
    /// Saves the features for a specific building.
    /// </summary>
    /// <param name="buildingId">The ID of the building.</param>
    /// <param name="features">The building features model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveBuildingFeaturesAsync(int buildingId, BuildingFeaturesModel features);

    /// <summary>
    /// Gets the rooms for a specific building.
    /// </summary>
    /// <param name="buildingId">The ID of the building.</param>
    /// <returns>A list of building room models.</returns>
    Task<List<BuildingRoomModel>> GetBuildingRoomsAsync(int buildingId);

    /// <summary>
    /// Adds a room to a building.
    /// </summary>
    /// <param name="item">The room edit model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddRoomAsync(RoomEditModel item);

    /// <summary>
    /// Updates a room in a building.
    /// </summary>
    /// <param name="item">The room edit model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateRoomAsync(RoomEditModel item);

    /// <summary>
    /// Gets a specific room in a building.
    /// </summary>
    /// <param name="buildingId">The ID of the building.</param>
    /// <param name="roomId">The ID of the room.</param>
    /// <returns>The room edit model.</returns>
    Task<RoomEditModel?> GetRoomAsync(int buildingId, int roomId);

    /// <summary>
    /// Gets the features for a specific room in a building.
    /// </summary>
    /// <param name="buildingId">The ID of the building.</param>
    /// <param name="roomId">The ID of the room.</param>
    /// <returns>A list of room feature models.</returns>
    Task<List<RoomFeatureModel>> GetRoomFeaturesAsync(int buildingId, int roomId);

    /// <summary>
    /// Saves the features for a specific room in a building.
    /// </summary>
    /// <param name="buidingId">The ID of the building.</param>
    /// <param name="roomId">The ID of the room.</param>
    /// <param name="features">The room features model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveRoomFeaturesAsync(int buidingId, int roomId, RoomFeaturesModel features);
}
