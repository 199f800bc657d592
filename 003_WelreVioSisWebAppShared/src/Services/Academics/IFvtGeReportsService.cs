/*
 * Extends the generic CRUD contract for these reports with generation from a preferences model and
 * a download by report id.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IFvtGeReportsService : ICrudService<FvtGeReportModel, FvtGeReportModel>
{
    Task<HttpResponseMessage> GenerateReportAsync(FvtGeReportPreferencesModel item);
    Task<HttpResponseMessage> DownloadReportAsync(int id);
}
