/*
 * Declares the contract for a student's international information and dependents, keyed by student
 * id. A dependent is addressed by the student id plus a dependent id, and every write returns the
 * raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics.International;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IStudentInternationalInformationsService
{
    Task<StudentInternationalInformationModel> GetByStudentIdAsync(int id);
    /// <summary>
    /// One call covers both creating and updating the student's record.
    /// </summary>
    Task<HttpResponseMessage> PostOrPutAsync(int id, StudentInternationalInformationModel model);
    Task<HttpResponseMessage> PostDependentAsync(int id, StudentDependentModel model);
    Task<HttpResponseMessage> PutDependentAsync(int id, int dependentId, StudentDependentModel model);
    Task<HttpResponseMessage> DeleteDependentAsync(int id, int dependentId);
    Task<StudentDependentModel> GetStudentDependentByIdAsync(int id, int studentDependentId);
}
