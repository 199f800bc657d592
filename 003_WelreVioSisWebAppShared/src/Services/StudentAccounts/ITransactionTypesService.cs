/*
 * Transaction type CRUD plus a call that sends one tax type string with a list of transaction type
 * ids and returns the raw HTTP response.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;

public interface ITransactionTypesService : ICrudService<TransactionTypeListModel, TransactionTypeEditModel>
{
    Task<HttpResponseMessage> UpdateTransactionTax(string taxType, List<int> transactionTypesId);
}
