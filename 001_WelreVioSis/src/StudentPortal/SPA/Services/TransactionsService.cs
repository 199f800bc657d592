/*
 * Calls payment endpoints on the "StudentAccountsAPI" client. Every route starts with the
 * "Transactions" prefix. A payment session is addressed by its Guid in the path: it can be read
 * plain, read with its token, checked for a status change and then completed by POST. Saved
 * payment methods are listed per student and provider, and a Moneris token can be validated;
 * GetUndepositedTransactionsAsync throws NotImplementedException.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services
{
    public class TransactionsService : ITransactionsService
    {
        /// <summary>
        /// Shared prefix for every route, so renaming the server controller needs only this one
        /// change.
        /// </summary>
        private const string TransactionsControllerName = "Transactions";
        private readonly HttpClient _httpClient;

        public TransactionsService(IHttpClientFactory httpClientFactory)
        {
            _httpClient = httpClientFactory.CreateClient("StudentAccountsAPI");
        }

        public async Task<IEnumerable<StudentPaymentMethodModel>?> GetStudentPaymentMethods(int studentId,
            int paymentProviderId)
        {
            // Both ids go into the query string. For example, student 12 with provider 3 requests
            // "Transactions/StudentPaymentMethods?studentId=12&paymentProviderId=3".
            return await _httpClient.GetFromJsonAsync<IEnumerable<StudentPaymentMethodModel>>(
                $"{TransactionsControllerName}/StudentPaymentMethods?studentId={studentId}&paymentProviderId={paymentProviderId}");
        }

        public async Task<PaymentSessionModel?> GetPaymentSessionAsync(Guid paymentSessionIdentifier)
        {
            // The Guid is formatted in its default hyphenated form as a single path segment.
            return await _httpClient.GetFromJsonAsync<PaymentSessionModel>(
                $"{TransactionsControllerName}/PaymentSession/{paymentSessionIdentifier}");
        }

        public async Task<PaymentSessionModel?> GetPaymentSessionWithTokenAsync(Guid paymentSessionIdentifier)
        {
            return await _httpClient.GetFromJsonAsync<PaymentSessionModel>(
                $"{TransactionsControllerName}/PaymentSession/{paymentSessionIdentifier}/Token");
        }

        public async Task<PaymentSessionModel?> GetPaymentSessionStatusChangedAsync(Guid paymentSessionIdentifier)
        {
            return await _httpClient.GetFromJsonAsync<PaymentSessionModel>(
                $"{TransactionsControllerName}/PaymentSession/{paymentSessionIdentifier}/StatusChanged");
        }

        public async Task<HttpResponseMessage> CompletePaymentSession(Guid paymentSessionIdentifier, bool savePaymentMethod)
        {
            // The POST has no body. The bool is formatted by ToString, so true is sent as
            // "savePaymentMethod=True" with a capital T, unlike the lowercase text TermsService
            // writes.
            return await _httpClient.PostAsync(
                $"{TransactionsControllerName}/PaymentSession/{paymentSessionIdentifier}/Complete?savePaymentMethod={savePaymentMethod}", null);
        }

        public Task<IEnumerable<AccountLedgerTransactionModel>> GetUndepositedTransactionsAsync(int bankAccountId, DateTimeOffset lowDate, DateTimeOffset highDate)
        {
            throw new NotImplementedException();
        }

        public async Task<bool> ValidateMonerisPayment(string token)
        {
            // Uri.EscapeDataString keeps the token within one path segment; for example, "a/b"
            // becomes "a%2Fb". The response body must be a JSON boolean.
            return await _httpClient.GetFromJsonAsync<bool>(
                $"{TransactionsControllerName}/Moneris/{Uri.EscapeDataString(token)}/Validate");
        }
    }
}
