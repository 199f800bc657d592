using WelreVio.Sis.WebApp.Shared.Models.CareerServices;

namespace WelreVio.Sis.WebApp.Shared.Services.CareerServices;

/// <summary>
/// Defines methods for managing graduates.
/// </summary>
public interface IGraduatesService : ICrudService<GraduateListModel, GraduateEditModel>
{
    /// <summary>
    /// Gets a graduate by their student ID.
    /// </summary>
    /// <param name="id">The student ID.</param>
    /// <returns>The graduate edit model.</returns>
    Task<GraduateEditModel> GetByStudentIdAsync(int id);

    /// <summary>
    /// Gets the list of exams for a graduate.
    /// </summary>
    /// <param name="id">The graduate's student ID.</param>
    /// <returns>A list of graduate exam list models.</returns>
    Task<List<GraduateExamListModel>> GetExamsAsync(int id);

    /// <summary>
    /// Gets the list of placements for a graduate.
    /// </summary>
    /// <param name="id">The graduate's student ID.</param>
    /// <returns>A list of placement models.</returns>
    Task<List<PlacementModel>> GetPlacementsAsync(int id);

    /// <summary>
    /// Adds an exam to a graduate.
    /// </summary>
    /// <param name="id">The graduate's student ID.</param>
    /// <param name="model">The graduate exam list model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> AddGraduateExamAsync(int id, GraduateExamListModel model);

    /// <summary>
    /// Updates an exam for a graduate.
    /// </summary>
    /// <param name="id">The graduate's student ID.</param>
    /// <param name="model">The graduate exam list model.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdateGraduateExamAsync(int id, GraduateExamListModel model);

    /// <summary>
    /// Updates the placements for a graduate.
    /// </summary>
    /// <param name="studentId">The student ID.</param>
    /// <param name="placements">The list of placements.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> UpdatePlacementsAsync(int studentId, List<PlacementModel> placements);

    /// <summary>
    /// Deletes an exam for a graduate.
    /// </summary>
    /// <param name="id">The graduate's student ID.</param>
    /// <param name="graduateExamId">The graduate exam ID.</param>
    /// <returns>The HTTP response message.</returns>
    Task<HttpResponseMessage> DeleteGraduateExamAsync(int id, int graduateExamId);
}
