/*
 * Covers ledger and online payment work: undeposited transactions for a bank account over a date
 * range, and a student's stored payment methods for one payment provider. Payment sessions are
 * read by Guid in three forms and completed by Guid with a flag for saving the payment method. A
 * separate call checks a payment token and returns a bool.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts
{
    public interface ITransactionsService
    {        
        Task<IEnumerable<AccountLedgerTransactionModel>> GetUndepositedTransactionsAsync(int bankAccountId, DateTimeOffset lowDate, DateTimeOffset highDate);
        Task<IEnumerable<StudentPaymentMethodModel>> GetStudentPaymentMethods(int studentId, int paymentProviderId);
        Task<PaymentSessionModel> GetPaymentSessionAsync(Guid paymentSessionIdentifier);
        Task<PaymentSessionModel> GetPaymentSessionWithTokenAsync(Guid paymentSessionIdentifier);
        Task<PaymentSessionModel> GetPaymentSessionStatusChangedAsync(Guid paymentSessionIdentifier);
        /// <summary>
        /// The bool decides whether the payment method used in this session is kept; the outcome
        /// arrives as the raw HTTP response.
        /// </summary>
        Task<HttpResponseMessage> CompletePaymentSession(Guid paymentSessionIdentifier, bool savePaymentMethod);
        Task<bool> ValidateMonerisPayment(string token);
    }
}
