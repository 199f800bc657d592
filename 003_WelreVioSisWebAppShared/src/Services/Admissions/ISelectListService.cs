using WelreVio.Sis.WebApp.Shared.Models;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

/// <summary>
/// Defines methods for managing select lists.
/// </summary>
public interface ISelectListService
{
    /// <summary>
    /// Gets a list of high school graduation years.
    /// </summary>
    /// <returns>A list of select option models.</returns>
    List<SelectOptionModel> GetHighSchoolYears();

    /// <summary>
    /// Gets a list of credit card expiration years.
    /// </summary>
    /// <returns>A list of select option models.</returns>
    List<SelectOptionModel> GetCreditCardYears();

    /// <summary>
    /// Gets a list of credit card expiration months.
    /// </summary>
    /// <returns>A list of select option models.</returns>
    List<SelectOptionModel> GetCreditCardMonths();

    /// <summary>
    /// Gets a list of CRUD items for a specified entity collection.
    /// </summary>
    /// <param name="entityCollectionName">The entity collection name.</param>
    /// <returns>A list of select option models.</returns>
    Task<List<SelectOptionModel>> GetCrudList(string entityCollectionName);

    /// <summary>
    /// Gets a list of campuses by program.
    /// </summary>
    /// <param name="programId">The program ID.</param>
    /// <returns>A list of select option models.</returns>
    Task<List<SelectOptionModel>> GetCampusesByProgramList(int programId);
}
