/*
 * Extends the generic grade scale CRUD contract with a parameterless fetch of letter grades.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IGradeScalesService : ICrudService<GradeScaleListModel, GradeScaleEditModel>
{
    Task<IEnumerable<LetterGradeEditModel>> GetAllLetterGradesAsync();
}
