/*
 * Student-accounts transaction-type service that gets its HTTP operations from CrudServiceBase,
 * with separate list and edit models. Unlike the financial-aid services, its constructor leaves
 * ControllerSupportsCollections unset.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using WelreVio.Sis.WebApp.Shared.Services;
using WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;

namespace WelreVio.Sis.StudentPortal.SPA.Services.StudentAccounts;
public class TransactionTypesService : CrudServiceBase<TransactionTypeListModel, TransactionTypeEditModel>, ITransactionTypesService
{
    public TransactionTypesService(IHttpClientFactory httpClientFactory) : base(httpClientFactory)
    {
    }

    public Task<HttpResponseMessage> UpdateTransactionTax(string taxType, List<int> transactionTypesId)
    {
        throw new NotImplementedException();
    }
}
