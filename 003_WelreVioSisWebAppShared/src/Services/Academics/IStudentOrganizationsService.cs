/*
 * Extends the generic CRUD contract for organizations with a delete by id that returns the raw
 * HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IStudentOrganizationsService : ICrudService<StudentOrganizationModel, StudentOrganizationModel>
{
    Task<HttpResponseMessage> DeleteAsync(int id);
}
