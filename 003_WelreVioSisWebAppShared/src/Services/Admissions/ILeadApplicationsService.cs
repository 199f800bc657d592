using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

/// <summary>
/// Defines methods for managing lead applications.
/// </summary>
public interface ILeadApplicationsService : ICrudService<LeadApplicationListModel, LeadApplicationEditModel>
{
    /// <summary>
    /// Gets the lead application by institution ID.
    /// </summary>
    /// <param name="institutionId">The institution ID.</param>
    /// <returns>The lead application.</returns>
    Task<LeadApplicationEditModel> GetApplicationByInstitutionIdAsync(int institutionId);

    /// <summary>
    /// Gets a specific page of a lead application.
    /// </summary>
    /// <param name="leadApplicationId">The lead application ID.</param>
    /// <param name="pageId">The page ID.</param>
    /// <returns>The lead application page.</returns>
    Task<LeadApplicationPageEditModel> GetLeadApplicationPageAsync(int leadApplicationId, int pageId);

    /// <summary>
    /// Gets all pages for a lead application.
    /// </summary>
    /// <param name="leadApplicationId">The lead application ID.</param>
    /// <returns>A list of lead application pages.</returns>
    Task<List<LeadApplicationPageListModel>> GetLeadApplicationPagesAsync(int leadApplicationId);

    /// <summary>
    /// Gets a field from a lead application page.
    /// </summary>
    /// <param name="leadApplicationId">The lead application ID.</param>
    /// <param name="pageId">The page ID.</param>
    /// <param name="fieldId">The field ID.</param>
    /// <returns>The lead application field.</returns>
    Task<LeadApplicationFieldModel> GetLeadApplicationFieldAsync(int leadApplicationId, int pageId, int fieldId);

    /// <summary>
    /// Gets all fields for a lead application page.
    /// </summary>
    /// <param name="leadApplicationId">The lead application ID.</param>
    /// <param name="pageId">The page ID.</param>
    /// <returns>A list of lead application fields.</returns>
    Task<List<LeadApplicationFieldModel>> GetLeadApplicationFieldsAsync(int leadApplicationId, int pageId);

    /// <summary>
    /// Adds a page to a lead application.
    /// </summary>
    /// <param name="leadApplicationId">The lead application ID.</param>
    /// <param name="model">The lead application page model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddLeadApplicationPagesAsync(int leadApplicationId, LeadApplicationPageEditModel model);

    /// <summary>
    /// Updates a page of a lead application.
    /// </summary>
    /// <param name="leadApplicationId">The lead application ID.</param>
    /// <param name="pageId">The page ID.</param>
    /// <param name="model">The lead application page model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateLeadApplicationPagesAsync(int leadApplicationId, int pageId,
        LeadApplicationPageEditModel model);

    /// <summary>
    /// Gets a list of available property names for mapping.
    /// </summary>
    /// <returns>A list of reference item models.</returns>
    Task<List<ReferenceItemModel>> GetPropertyNames();
}
