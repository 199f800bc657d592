/*
 * Lists 9010 report batches, reads one batch and its per-student results by id, and queues a new
 * batch from selection criteria, returning the raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.ReportingTools.StudentAccounts;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;

public interface ISA9010ReportService
{
    Task<IEnumerable<Batch9010Model>> GetBatchList();
    Task<Batch9010Model> GetBatch(int id);

    Task<IEnumerable<Student9010ResultModel>> GetBatchResults(int id);

    Task<HttpResponseMessage> Post9010BatchQueue(Report9010SelectionCriteriaModel request);
}
