/*
 * Extends the generic CRUD base for employer jobs with a query for open positions. The query runs
 * on a "CareerServicesAPI" client held by this class, and its route is built from the
 * ControllerName inherited from the base.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.CareerServices;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.CareerServices;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

public class EmployerJobsService : CrudServiceBase<EmployerJobListModel, EmployerJobEditModel>, IEmployerJobsService
{
    private readonly HttpClient _httpClient;

    public EmployerJobsService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
        _httpClient = httpClientFactory.CreateClient("CareerServicesAPI");
    }

    public Task<List<ReferenceItemModel>?> GetJobTypesAsync(int id)
    {
        throw new NotImplementedException();
    }

    public async Task<List<EmployerJobListModel>?> GetOpenPositionsAsync()
    {
        // The includePerson=true query flag is always sent, and the array body is read and then
        // copied into a list.
        var returnValue = await _httpClient.GetFromJsonAsync<EmployerJobListModel[]?>($"{ControllerName}/OpenPositions?includePerson=true");
        // A null body becomes an empty list, so callers of this method never get null.
        if (returnValue == null)
        {
            return new List<EmployerJobListModel>();
        }
        return returnValue.ToList();
    }
}
