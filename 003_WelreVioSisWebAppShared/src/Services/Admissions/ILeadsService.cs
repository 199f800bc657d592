using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

/// <summary>
/// Defines methods for managing leads.
/// </summary>
public interface ILeadsService : ICrudService<LeadListModel, LeadEditModel>
{
    /// <summary>
    /// Finds students matching the specified lead ID.
    /// </summary>
    /// <param name="leadId">The lead ID.</param>
    /// <returns>A list of matching student models.</returns>
    Task<List<StudentMatchModel>> FindStudentMatches(int leadId);

    /// <summary>
    /// Saves the link between a lead and a student.
    /// </summary>
    /// <param name="data">The link model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> SaveLink(LinkLeadModel data);

    /// <summary>
    /// Gets a list of persons by their IDs.
    /// </summary>
    /// <param name="leadIds">The list of lead IDs.</param>
    /// <returns>A list of person list models.</returns>
    Task<List<PersonListModel>> GetListByIdAsync(List<int> leadIds);
}
