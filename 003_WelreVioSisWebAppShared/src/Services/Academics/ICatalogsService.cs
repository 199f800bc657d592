/*
 * Extends the generic catalog CRUD contract with per-catalog lookups of programs and courses, plus
 * a copy operation.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface ICatalogsService : ICrudService<CatalogModel, CatalogModel>
{
    Task<CatalogProgramModel[]> GetProgramsAsync(int id);
    Task<CatalogProgramEditModel> GetProgramAsync(int catalogId, int programId);
    Task<CatalogCourseModel[]> GetCoursesAsync(int id);
    Task<CatalogCourseEditModel> GetCourseAsync(int catalogId, int CourseId);
    /// <summary>
    /// Unlike the reads above, this returns the raw HTTP response, so callers must check its status
    /// themselves.
    /// </summary>
    Task<HttpResponseMessage> Copy(int id);
}
