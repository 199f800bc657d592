/*
 * Handles student account actions: requesting, listing, deleting and posting refund calculations,
 * and adding, updating and reading payment plans, including one built from a batch payment plan
 * template. Payment plan types can be limited to active ones. Write calls return the raw HTTP
 * response, and read calls return models.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts
{
    public interface IStudentsService
    {
        /// <summary>
        /// The termId parameter is nullable here, yet PostStudentRefundCalculationMethod takes a
        /// non-nullable termId.
        /// </summary>
        Task<HttpResponseMessage> PostStudentRefundCalculationRequest(int studentId, DateTime asofDate, string name, string refundPeriod, int? termId);
        Task<IEnumerable<StudentRefundCalculationModel>> GetStudentRefundCalculationAsync(int studentId);

        Task<HttpResponseMessage> AddStudentPaymentPlanRequest(int studentId, PaymentPlanModel paymentPlan);

        Task<HttpResponseMessage> UpdateStudentPaymentPlanRequest(int studentId, PaymentPlanModel paymentPlan);

        Task<IEnumerable<PaymentPlanModel>> GetStudentPaymentPlanAsync(int studentId);

        /// <summary>
        /// This overload returns one plan by its id; the single-argument overload returns all of
        /// the student's plans as a sequence.
        /// </summary>
        Task<PaymentPlanModel> GetStudentPaymentPlanAsync(int studentId, int paymentPlanId);

        Task<IEnumerable<PaymentPlanTypeModel>> GetPaymentPlanTypeAsync(bool activeOnly);
        Task<HttpResponseMessage> DeleteStudentRefundCalculation(int studentId, int calculationId);
        /// <summary>
        /// The transaction date is a DateOnly, unlike the DateTime as-of date in the request call,
        /// so any time of day is left out.
        /// </summary>
        Task<HttpResponseMessage> PostStudentRefundCalculationMethod(int studentId, int calculationId, int methodId, string referenceNumber, DateOnly transactionDate, string description, int termId, int bankAccountId);
        Task<HttpResponseMessage> AddStudentPaymentPlanUsingTemplate(int studentId, BatchPaymentPlanSummaryModel paymentPlan);
    }
}
