using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Models.Facilities;

namespace WelreVio.Sis.WebApp.Shared.Services.Facilities;

/// <summary>
/// Defines methods for managing terms and room assignments within terms.
/// </summary>
public interface ITermsService
{
    /// <summary>
    /// Gets a list of room assignments for a specific term and campus.
    /// </summary>
    /// <param name="termId">The term's ID.</param>
    /// <param name="campusId">The campus's ID.</param>
    /// <returns>A list of room assignment models.</returns>
    Task<List<RoomAssignmentListModel>> GetRoomAssignmentsListAsync(int termId, int campusId);

    /// <summary>
    /// Gets a list of all terms.
    /// </summary>
    /// <returns>A list of term list models.</returns>
    Task<List<TermListModel>> GetListAsync();
}
