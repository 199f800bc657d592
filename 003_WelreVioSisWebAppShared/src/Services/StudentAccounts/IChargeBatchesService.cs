/*
 * Manages charge batches: it lists open and closed batch summaries, starts and updates a batch,
 * adds a student group or an uploaded charges file, edits or deletes single charges, and posts or
 * cancels the batch. Five of these calls return a BatchChargeResponseModel, while the group add,
 * the charge delete and the upload return the raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts
{
    public interface IChargeBatchesService
    {
        Task<IEnumerable<BatchChargeSummaryModel>> GetOpenBatchChargeSummariesAsync();
        Task<IEnumerable<BatchChargeSummaryModel>> GetClosedBatchChargeSummariesAsync();
        Task<BatchChargeSummaryModel> GetBatchChargeSummaryDetailsAsync(int id);
        Task<BatchChargeDetailModel> GetBatchChargeDetailAsync(int batchId, int id);
        Task<BatchChargeResponseModel> StartNewBatch(BatchChargeSummaryModel model);
        Task<BatchChargeResponseModel> UpdateBatch(BatchChargeSummaryModel model);
        /// <summary>
        /// This is the only call here that takes a CancellationToken, so the caller can abandon the
        /// group add.
        /// </summary>
        Task<HttpResponseMessage> AddStudentGroupToBatch(int batchId, int studentGroupId, CancellationToken token);
        Task<BatchChargeResponseModel> CancelBatch(int batchId);
        Task<BatchChargeResponseModel> PostBatch(int batchId);
        Task<BatchChargeResponseModel> UpdateBatchCharge(int batchId, BatchChargeDetailModel model);
        Task<HttpResponseMessage> DeleteBatchCharge(int batchId, int chargeId);
        /// <summary>
        /// The caller builds the multipart form content that holds the file; the batch id selects
        /// the target batch.
        /// </summary>
        Task<HttpResponseMessage> UploadChargesFileAsync(int batchId, MultipartFormDataContent content);
    }
}
