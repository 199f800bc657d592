/*
 * Covers the student-accounts service contract inside the student portal SPA: payment plans,
 * payment plan types and refund calculations. It holds no HTTP client and no state. Each member
 * throws NotImplementedException as soon as it is called, so a caller that reaches any of these
 * operations through IStudentsService gets that exception rather than data or an
 * HttpResponseMessage.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services.StudentAccounts; 

public class StudentsService : IStudentsService
{

    public Task<HttpResponseMessage> AddStudentPaymentPlanRequest(int studentId, PaymentPlanModel paymentPlan)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> AddStudentPaymentPlanUsingTemplate(int studentId, BatchPaymentPlanSummaryModel paymentPlan)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> DeleteStudentRefundCalculation(int studentId, int calculationId)
    {
        throw new NotImplementedException();
    }

    public Task<IEnumerable<PaymentPlanTypeModel>> GetPaymentPlanTypeAsync(bool activeOnly)
    {
        throw new NotImplementedException();
    }

    public Task<IEnumerable<PaymentPlanModel>> GetStudentPaymentPlanAsync(int studentId)
    {
        throw new NotImplementedException();
    }

    public Task<PaymentPlanModel> GetStudentPaymentPlanAsync(int studentId, int paymentPlanId)
    {
        throw new NotImplementedException();
    }

    public Task<IEnumerable<StudentRefundCalculationModel>> GetStudentRefundCalculationAsync(int studentId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> PostStudentRefundCalculationMethod(int studentId, int calculationId, int methodId, string referenceNumber, DateOnly transactionDate, string description, int termId, int bankAccountId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> PostStudentRefundCalculationRequest(int studentId, DateTime asofDate, string name, string refundPeriod, int? termId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> UpdateStudentPaymentPlanRequest(int studentId, PaymentPlanModel paymentPlan)
    {
        throw new NotImplementedException();
    }
}
