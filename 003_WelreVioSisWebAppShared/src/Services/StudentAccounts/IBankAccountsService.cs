/*
 * Extends bank account CRUD with campus lookups and deposit handling. Deposits are listed for one
 * bank account id, their ledger transactions need both that id and the deposit id, and a deposit
 * is posted against an account with the raw HTTP response returned.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts
{
    public interface IBankAccountsService : ICrudService<BankAccountListModel, BankAccountEditModel>
    {
        /// <summary>
        /// The id parameter defaults to null, so callers can pass only the campus and the active
        /// flag; the result is always a sequence, even when an id is given.
        /// </summary>
        Task<IEnumerable<BankAccountListModel>> GetBankAccountsByCampusAsync(int campusId, bool activeOnly, int? id = null);
        Task<IEnumerable<BankDepositListModel>> GetBankDepositsAsync(int id);
        Task<IEnumerable<AccountLedgerTransactionModel>> GetBankDepositDetailsAsync(int id, int depositId);
        Task<HttpResponseMessage> PostBankDepositsAsync(int id, BankDepositListModel request);        
    }
}
