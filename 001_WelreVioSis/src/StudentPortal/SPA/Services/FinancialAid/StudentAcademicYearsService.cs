/*
 * Financial-aid academic-year service that inherits its HTTP list and edit calls from
 * CrudServiceBase. It is typed with the academic-year list and edit models, and it registers
 * against IStudentAcademicYearsService.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.FinancialAid;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services.FinancialAid;
public class StudentAcademicYearsService : CrudServiceBase<StudentAcademicYearListModel, StudentAcademicYearEditModel>, IStudentAcademicYearsService
{
    public StudentAcademicYearsService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
        // Base-class flag set in the constructor, so it already holds before any base-class method
        // runs on this instance.
        ControllerSupportsCollections = true;
    }

    public Task<HttpResponseMessage> CreateAsync(int studentId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> GenerateAwardsAsync(int id, int awardingMethodId)
    {
        throw new NotImplementedException();
    }

    public Task<IEnumerable<StudentAcademicYearPaymentPeriodModel>> GetStudentAcademicYearsWithPaymentPeriodsAsync(int studentId)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveAsync(StudentAcademicYearEditModel model)
    {
        throw new NotImplementedException();
    }
}
