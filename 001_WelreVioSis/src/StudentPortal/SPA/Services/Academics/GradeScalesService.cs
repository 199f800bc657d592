/*
 * Grade scale CRUD comes from CrudServiceBase. The one added call reads every letter grade from
 * the controller's LetterGrades route.
 */
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Academics;

namespace WelreVio.Sis.StudentPortal.SPA.Services.Academics;

public class GradeScalesService : CrudServiceBase<GradeScaleListModel, GradeScaleEditModel>, IGradeScalesService
{
    public GradeScalesService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
    }

    public async Task<IEnumerable<LetterGradeEditModel>> GetAllLetterGradesAsync()
    {
        // A null JSON body becomes an empty array, so callers get an empty sequence rather than
        // null.
        return await HttpClient.GetFromJsonAsync<LetterGradeEditModel[]>($"{ControllerName}/LetterGrades") ?? [];
    }
}
