/*
 * Student-accounts service for transaction descriptions. The same model serves as both list and
 * edit type for its CrudServiceBase operations. It adds a lookup that filters descriptions by
 * transaction type.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
using System.Net.Http.Json;

namespace WelreVio.Sis.StudentPortal.SPA.Services.StudentAccounts;
public class TransactionDescriptionsService : CrudServiceBase<TransactionDescriptionModel, TransactionDescriptionModel>, ITransactionDescriptionsService
{
    public TransactionDescriptionsService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
    }

    public async Task<List<TransactionDescriptionModel>> GetListByTransactionTypeAsync(int transactionTypeId)
    {
        // For type id 3 this requests "{ControllerName}/TransactionType/3", reads the JSON array
        // and copies it into a List.
        return (await HttpClient.GetFromJsonAsync<TransactionDescriptionModel[]>($"{ControllerName}/TransactionType/{transactionTypeId}")).ToList();
    }
}
