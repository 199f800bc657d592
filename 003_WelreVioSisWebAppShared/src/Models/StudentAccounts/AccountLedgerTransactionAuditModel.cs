/*
 * Records one field change: when it happened with its offset, which property, old and new values
 * as text, and who made it.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class AccountLedgerTransactionAuditModel
{
    public DateTimeOffset ChangeDate { get; set; }
    public string PropertyName { get; set; }
    public string PreviousValue { get; set; }
    public string NewValue { get; set; }
    public string ByPersonName { get; set; }
}
