/*
 * Exam CRUD calls for the portal, listing ExamListModel and editing ExamEditModel through the
 * HttpClient and controller name that CrudServiceBase sets up.
 */
using Telerik.DataSource;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.Admissions;

namespace WelreVio.Sis.StudentPortal.SPA.Services.Admissions;

public class ExamsService : CrudServiceBase<ExamListModel, ExamEditModel>, IExamsService
{
    public ExamsService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
    }

    public Task<HttpResponseMessage> GetExamApplicants(DataSourceRequest request)
    {
        throw new NotImplementedException();
    }
}
