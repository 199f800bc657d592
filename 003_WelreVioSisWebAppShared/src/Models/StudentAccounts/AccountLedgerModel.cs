namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

/// <summary>
/// Represents a single student ledger
/// </summary>
public class AccountLedgerModel
{
    public int Id { get; set; }

    public decimal Balance { get; set; }

    public string Status { get; set; }

    /// <summary>
    /// Starts empty so a ledger with no transactions still enumerates.
    /// </summary>
    public List<AccountTransactionModel> Transactions { get; set; } = [];
}
