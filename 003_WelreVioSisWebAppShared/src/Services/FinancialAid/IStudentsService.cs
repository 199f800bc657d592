/*
 * Extends financial aid student CRUD with fund sources for a student: a nullable list read, then
 * save and delete, both taking the full edit model, and an award acceptance update. Every write
 * returns the raw HTTP response for status checks.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.FinancialAid;

public interface IStudentsService : ICrudService<StudentListModel, StudentEditModel>
{
    Task<HttpResponseMessage> SaveAsync(StudentEditModel model);

    Task<List<FundSourceEditModel>?> GetFundSourceListAsync(int studentId);

    Task<HttpResponseMessage> SaveFundSourceAsync(FundSourceEditModel model);

    Task<HttpResponseMessage> DeleteFundSourceAsync(FundSourceEditModel model);

    Task<HttpResponseMessage> UpdateStudentAwardAcceptanceAsync(FundSourcesAcceptanceModel model);
}
