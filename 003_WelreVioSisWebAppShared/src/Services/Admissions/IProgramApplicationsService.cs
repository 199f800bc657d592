using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

/// <summary>
/// Defines methods for managing program applications.
/// </summary>
public interface IProgramApplicationsService : ICrudService<ProgramApplicationListModel, ProgramApplicationEditModel>
{
    /// <summary>
    /// Gets the program application by program ID.
    /// </summary>
    /// <param name="programId">The program ID.</param>
    /// <returns>The program application.</returns>
    Task<ProgramApplicationEditModel> GetApplicationByProgramIdAsync(int programId);

    /// <summary>
    /// Gets a specific page of a program application.
    /// </summary>
    /// <param name="programApplicationId">The program application ID.</param>
    /// <param name="pageId">The page ID.</param>
    /// <returns>The program application page.</returns>
    Task<ProgramApplicationPageEditModel> GetProgramApplicationPageAsync(int programApplicationId, int pageId);

    /// <summary>
    /// Gets all pages for a program application.
    /// </summary>
    /// <param name="programApplicationId">The program application ID.</param>
    /// <returns>A list of program application pages.</returns>
    Task<List<ProgramApplicationPageListModel>> GetProgramApplicationPagesAsync(int programApplicationId);

    /// <summary>
    /// Gets a field from a program application page.
    /// </summary>
    /// <param name="programApplicationId">The program application ID.</param>
    /// <param name="pageId">The page ID.</param>
    /// <param name="fieldId">The field ID.</param>
    /// <returns>The program application field.</returns>
    Task<ProgramApplicationFieldModel> GetProgramApplicationFieldAsync(int programApplicationId, int pageId,
        int fieldId);

    /// <summary>
    /// Gets all fields for a program application page.
    /// </summary>
    /// <param name="programApplicationId">The program application ID.</param>
    /// <param name="pageId">The page ID.</param>
    /// <returns>A list of program application fields.</returns>
    Task<List<ProgramApplicationFieldModel>> GetProgramApplicationFieldsAsync(int programApplicationId, int pageId);

    /// <summary>
    /// Adds a page to a program application.
    /// </summary>
    /// <param name="programApplicationId">The program application ID.</param>
    /// <param name="model">The program application page model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddProgramApplicationPagesAsync(int programApplicationId,
        ProgramApplicationPageEditModel model);

    /// <summary>
    /// Updates a page of a program application.
    /// </summary>
    /// <param name="programApplicationId">The program application ID.</param>
    /// <param name="pageId">The page ID.</param>
    /// <param name="model">The program application page model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateProgramApplicationPagesAsync(int programApplicationId, int pageId,
        ProgramApplicationPageEditModel model);

    /// <summary>
    /// Gets a list of available property names for mapping.
    /// </summary>
    /// <returns>A list of reference item models.</returns>
    Task<List<ReferenceItemModel>> GetPropertyNames();
}
