/*
 * Extends the generic CRUD contract for organization types with a delete by id that returns the
 * raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IStudentOrganizationTypesService : ICrudService<StudentOrganizationTypeListModel, StudentOrganizationTypeEditModel>
{
    Task<HttpResponseMessage> DeleteAsync(int id);
}
