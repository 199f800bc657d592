/*
 * A single-method contract that fetches the grade scale for a program within one specific catalog.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface ICatalogProgramsService
{
    Task<GradeScaleEditModel> GetGradeScaleAsync(int programId, int catalogId);
}
