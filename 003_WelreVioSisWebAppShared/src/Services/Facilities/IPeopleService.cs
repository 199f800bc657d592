using WelreVio.Sis.WebApp.Shared.Models.Facilities;

namespace WelreVio.Sis.WebApp.Shared.Services.Facilities;

/// <summary>
/// Defines methods for managing people's housing profiles.
/// </summary>
public interface IPeopleService
{
    /// <summary>
    /// Gets the housing profile for a specific person.
    /// </summary>
    /// <param name="personId">The ID of the person.</param>
    /// <returns>The housing profile model.</returns>
    Task<PersonHousingProfileModel> GetHousingProfileAsync(int personId);

    /// <summary>
    /// Saves the housing profile for a specific person.
    /// </summary>
    /// <param name="personId">The ID of the person.</param>
    /// <param name="model">The housing profile model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveHousingProfileAsync(int personId, PersonHousingProfileModel model);

    /// <summary>
    /// Gets the room assignment history for a specific person.
    /// </summary>
    /// <param name="personId">The ID of the person.</param>
    /// <returns>A list of room assignment models.</returns>
    Task<List<RoomAssignmentListModel>> GetRoomAssignmentHistory(int personId);
}
