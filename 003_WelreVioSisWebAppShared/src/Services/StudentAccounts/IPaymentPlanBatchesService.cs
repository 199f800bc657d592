/*
 * Manages payment plan batches: open and closed summary lists, a single summary, and that batch's
 * detail rows and results, plus starting, updating, cancelling and posting a batch. Detail rows
 * are sent as one list per batch through UpdateDetails. Every state change returns a
 * BatchPaymentPlanResponseModel except DeleteBatch, which returns the raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts
{
    public interface IPaymentPlanBatchesService
    {
        Task<IEnumerable<BatchPaymentPlanSummaryModel>> GetOpenBatchSummariesAsync();
        Task<IEnumerable<BatchPaymentPlanSummaryModel>> GetClosedBatchSummariesAsync();
        Task<BatchPaymentPlanSummaryModel> GetBatchSummaryAsync(int id);
        Task<IEnumerable<BatchPaymentPlanDetailModel>> GetBatchDetailsAsync(int id);
        /// <summary>
        /// Results are read separately from the detail rows, and both are fetched by batch id.
        /// </summary>
        Task<IEnumerable<BatchPaymentPlanResultModel>> GetBatchSummaryResultsAsync(int id);
        Task<BatchPaymentPlanResponseModel> StartNewBatch(BatchPaymentPlanSummaryModel model);
        Task<BatchPaymentPlanResponseModel> UpdateBatch(BatchPaymentPlanSummaryModel model);
        Task<BatchPaymentPlanResponseModel> UpdateDetails(int batchId, List<BatchPaymentPlanDetailModel> data);
        Task<BatchPaymentPlanResponseModel> CancelBatch(int batchId);
        Task<BatchPaymentPlanResponseModel> PostBatch(int batchId);
        Task<HttpResponseMessage> DeleteBatch(int batchId, int paymentId);
    }
}
