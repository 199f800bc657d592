/*
 * Manages payment batches in the same way as charge batches: open and closed summaries, details,
 * starting, updating, posting and cancelling a batch, and editing or deleting single payments.
 * Adding a student group, deleting a payment and uploading a payments file return the raw HTTP
 * response, and the other state changes return a BatchPaymentResponseModel.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts
{
    public interface IPaymentBatchesService
    {
        Task<IEnumerable<BatchPaymentSummaryModel>> GetOpenBatchPaymentSummariesAsync();
        Task<IEnumerable<BatchPaymentSummaryModel>> GetClosedBatchPaymentSummariesAsync();
        Task<BatchPaymentSummaryModel> GetBatchPaymentSummaryDetailsAsync(int id);
        Task<BatchPaymentDetailModel> GetBatchPaymentDetailAsync(int batchId, int id);
        Task<BatchPaymentResponseModel> StartNewBatch(BatchPaymentSummaryModel model);
        Task<BatchPaymentResponseModel> UpdateBatch(BatchPaymentSummaryModel model);
        /// <summary>
        /// The CancellationToken lets the caller stop this group add, and it is the only call in
        /// this interface that takes one.
        /// </summary>
        Task<HttpResponseMessage> AddStudentGroupToBatch(int batchId, int studentGroupId, CancellationToken token);
        Task<BatchPaymentResponseModel> CancelBatch(int batchId);
        Task<BatchPaymentResponseModel> PostBatch(int batchId);
        Task<BatchPaymentResponseModel> UpdateBatchPayment(int batchId, BatchPaymentDetailModel model);
        Task<HttpResponseMessage> DeleteBatchPayment(int batchId, int paymentId);
        /// <summary>
        /// The caller supplies the multipart content that carries the payments file for the given
        /// batch.
        /// </summary>
        Task<HttpResponseMessage> UploadPaymentsFileAsync(int batchId, MultipartFormDataContent content);
    }
}
