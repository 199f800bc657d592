/*
 * Holds one student's general ledger export line: the account, its debit and credit amounts, and
 * the student, program, campus and transaction type it came from. The batch identifier is a string
 * here, while the summary model holds it as a Guid.
 */
namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class GeneralLedgerExportStudentDetailModel
{
    public string GeneralLedgerExportBatchIdentifier { get; set; }
    public string AccountNumber { get; set; }
    public string AccountName { get; set; }
    public decimal DebitAmount { get; set; }
    public decimal CreditAmount { get; set; }
    public int StudentId { get; set; }
    public string FullName { get; set; }
    public string StudentIdentifier { get; set; }
    public string ProgramName { get; set; }
    public string CampusName { get; set; }
    public string TransactionTypeCode { get; set; }
    public string TransactionTypeName { get; set; }
}
