/*
 * Holds one general ledger export line: an account with its debit and credit amounts, tied to a
 * batch detail row.
 */
namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class GeneralLedgerExportDetailModel
{
    public int BatchDetailId { get; set; }
    public string AccountNumber { get; set; }
    public string AccountName { get; set; }
    public decimal DebitAmount { get; set; }
    public decimal CreditAmount { get; set; }
}
