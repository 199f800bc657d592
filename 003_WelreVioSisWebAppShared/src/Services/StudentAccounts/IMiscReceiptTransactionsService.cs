/*
 * Extends miscellaneous receipt CRUD with a save call, a date-bounded query for one bank account's
 * undeposited transactions, and report generation from list rows the caller already holds.
 */
using WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;
public interface IMiscReceiptTransactionsService : ICrudService<MiscReceiptTransactionListModel, MiscReceiptTransactionEditModel>
{
    Task<HttpResponseMessage> SaveAsync(MiscReceiptTransactionEditModel model);
    /// <summary>
    /// The bounds are DateTimeOffset values, so each one carries its own UTC offset.
    /// </summary>
    Task<IEnumerable<MiscReceiptTransactionEditModel>> GetUndepositedTransactionsAsync(int bankAccountId, DateTimeOffset lowDate, DateTimeOffset highDate);
    Task<HttpResponseMessage> GenerateReportAsync(List<MiscReceiptTransactionListModel> records);
}
