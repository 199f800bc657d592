/*
 * Financial-aid student service that gets its generic list and edit HTTP calls from
 * CrudServiceBase. It adds a call that reads a student's fund sources and another that updates
 * award acceptance. Both use the base class's HttpClient.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.FinancialAid;
using System.Net.Http.Json;
using System.Text.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services.FinancialAid;

public class StudentsService : CrudServiceBase<StudentListModel, StudentEditModel>, IStudentsService
{
    public StudentsService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
        ControllerSupportsCollections = true;
    }

    public async Task<List<FundSourceEditModel>?> GetFundSourceListAsync(int studentId)
    {
        // The route is built from the base-class ControllerName; student 42 gives
        // "{ControllerName}/42/FundSources". The nullable return type allows for a JSON null body.
        return await HttpClient.GetFromJsonAsync<List<FundSourceEditModel>>($"{ControllerName}/{studentId}/FundSources");
    }

    public async Task<HttpResponseMessage> UpdateStudentAwardAcceptanceAsync(FundSourcesAcceptanceModel model)
    {
        // A fixed path under FundSources rather than ControllerName, sent as a PUT with the model
        // serialized as JSON. The raw response is returned, so the caller must check its status
        // code.
        return await HttpClient.PutAsJsonAsync("FundSources/SetAcceptanceStatus", model);
    }

    public Task<HttpResponseMessage> DeleteFundSourceAsync(FundSourceEditModel model)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveAsync(StudentEditModel model)
    {
        throw new NotImplementedException();
    }

    public Task<HttpResponseMessage> SaveFundSourceAsync(FundSourceEditModel model)
    {
        throw new NotImplementedException();
    }
}
