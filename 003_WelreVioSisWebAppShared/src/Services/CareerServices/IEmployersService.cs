using WelreVio.Sis.WebApp.Shared.Models.CareerServices;

namespace WelreVio.Sis.WebApp.Shared.Services.CareerServices;

/// <summary>
/// Defines methods for managing employers.
/// </summary>
public interface IEmployersService : ICrudService<EmployerListModel, EmployerEditModel>
{
    /// <summary>
    /// Gets the staff list for an employer.
    /// </summary>
    /// <param name="employerId">The employer ID.</param>
    /// <returns>A list of employer staff models.</returns>
    Task<List<EmployerStaffModel>> GetStaffAsync(int employerId);
}
