/*
 * Adds one query to the exam CRUD contract that passes a Telerik DataSourceRequest and returns the
 * raw response.
 */
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using Telerik.DataSource;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;
public interface IExamsService : ICrudService<ExamListModel, ExamEditModel>
{
    Task<HttpResponseMessage> GetExamApplicants(DataSourceRequest request);

}
