using WelreVio.Sis.WebApp.Shared.Models.CareerServices;

namespace WelreVio.Sis.WebApp.Shared.Services.CareerServices;

/// <summary>
/// Defines methods for managing job types.
/// </summary>
public interface IJobTypesService : ICrudService<JobTypeModel, JobTypeModel>
{
    /// <summary>
    /// Gets a list of job types.
    /// </summary>
    /// <param name="includeId">The optional ID to include.</param>
    /// <returns>A list of job types.</returns>
    Task<List<JobTypeModel>> GetListAsync(int? includeId = null);
}
