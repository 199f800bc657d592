/*
 * Transaction description CRUD using one model for both list and edit, with an extra list keyed by
 * transaction type id.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts
{
    public interface ITransactionDescriptionsService : ICrudService<TransactionDescriptionModel , TransactionDescriptionModel>
    {        
        Task<List<TransactionDescriptionModel>> GetListByTransactionTypeAsync(int transactionTypeId);
    }
}
