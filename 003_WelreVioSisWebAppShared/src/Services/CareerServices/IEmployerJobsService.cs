using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.CareerServices;

namespace WelreVio.Sis.WebApp.Shared.Services.CareerServices;

/// <summary>
/// Defines methods for managing employer jobs.
/// </summary>
public interface IEmployerJobsService : ICrudService<EmployerJobListModel, EmployerJobEditModel>
{
    /// <summary>
    /// Gets the list of open positions.
    /// </summary>
    /// <returns>A list of employer job list models.</returns>
    Task<List<EmployerJobListModel>> GetOpenPositionsAsync();

    /// <summary>
    /// Gets the list of job types.
    /// </summary>
    /// <param name="id">The employer job ID.</param>
    /// <returns>A list of reference item models.</returns>
    Task<List<ReferenceItemModel>> GetJobTypesAsync(int id);
}
