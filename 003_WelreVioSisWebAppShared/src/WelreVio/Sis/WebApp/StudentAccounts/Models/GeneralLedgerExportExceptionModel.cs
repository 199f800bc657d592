/*
 * Describes one problem found in a general ledger export. It holds a message and the optional
 * transaction type, campus and program the problem concerns.
 */
namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class GeneralLedgerExportExceptionModel
{
    public int? TransactionTypeId { get; set; }
    public string TransactionTypeName { get; set; }
    public int? CampusId { get; set; }
    public string CampusName { get; set; }
    public int? ProgramId { get; set; }
    public string ProgramName { get; set; }
    public string Message { get; set; }
}
