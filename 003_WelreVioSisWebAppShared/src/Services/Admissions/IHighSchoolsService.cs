/*
 * Extends the high-school CRUD contract with a lookup by institution id and a list capped by
 * amount.
 */
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;

public interface IHighSchoolsService : ICrudService<HighSchoolListModel, HighSchoolEditModel>
{
    Task<List<HighSchoolListModel>> GetHighSchoolListByInstitution(int instid);
    Task<List<HighSchoolListModel>> GetTopAsync(int amount);
}
