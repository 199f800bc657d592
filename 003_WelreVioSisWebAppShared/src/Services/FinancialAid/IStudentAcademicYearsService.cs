/*
 * Extends student academic year CRUD with a save call, creation from a student id, and award
 * generation for a record using a chosen awarding method, each returning the raw HTTP response. A
 * separate query returns a student's academic years together with their payment periods.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid;

public interface IStudentAcademicYearsService : ICrudService<StudentAcademicYearListModel, StudentAcademicYearEditModel>
{
    Task<HttpResponseMessage> SaveAsync(StudentAcademicYearEditModel model);
    Task<HttpResponseMessage> GenerateAwardsAsync(int id, int awardingMethodId);
    Task<HttpResponseMessage> CreateAsync(int studentId);
    Task<IEnumerable<StudentAcademicYearPaymentPeriodModel>> GetStudentAcademicYearsWithPaymentPeriodsAsync(int studentId);
}
