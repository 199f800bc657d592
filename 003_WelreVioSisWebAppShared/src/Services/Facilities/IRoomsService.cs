using WelreVio.Sis.WebApp.Shared.Models.Facilities;

namespace WelreVio.Sis.WebApp.Shared.Services.Facilities;

/// <summary>
/// Defines methods for managing room assignments and queries.
/// </summary>
public interface IRoomsService
{
    /// <summary>
    /// Gets a list of rooms based on usage type, term, and campus.
    /// </summary>
    /// <param name="roomUsageType">The room usage type.</param>
    /// <param name="termId">The term ID.</param>
    /// <param name="campusId">The campus ID.</param>
    /// <returns>An enumerable of room list models.</returns>
    Task<IEnumerable<RoomListModel>> GetRoomsListAsync(string roomUsageType, int? termId, int? campusId);

    /// <summary>
    /// Assigns a person to a room for a specific term.
    /// </summary>
    /// <param name="personId">The person's ID.</param>
    /// <param name="roomId">The room's ID.</param>
    /// <param name="termId">The term's ID.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AssignPersonToRoomAsync(int personId, int roomId, int termId);

    /// <summary>
    /// Unassigns a room from a person.
    /// </summary>
    /// <param name="roomId">The room's ID.</param>
    /// <param name="assignmentId">The assignment ID.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UnassignRoomAsync(int roomId, int assignmentId);
}
