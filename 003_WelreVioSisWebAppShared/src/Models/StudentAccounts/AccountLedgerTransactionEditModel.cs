/*
 * Holds the editable fields of one account-ledger transaction, storing the date as a DateOnly and
 * exposing the same value again as a DateTime.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class AccountLedgerTransactionEditModel
{
    public int Id { get; set; }

    public int TransactionTypeId { get; set; }

    public int? BankAccountId { get; set; }

    public string ReferenceNumber { get; set; }

    public string Description { get; set; }

    public decimal Amount { get; set; }

    /// <summary>
    /// TransactionDateTime has no storage of its own. Reading it returns midnight of
    /// TransactionDate. Writing it keeps only the calendar day, so a value set at 15:30 reads back
    /// at 00:00 of the same day.
    /// </summary>
    public DateTime TransactionDateTime
    {
        get => TransactionDate.ToDateTime(TimeOnly.MinValue);
        set => TransactionDate = DateOnly.FromDateTime(value);
    }

    public DateOnly TransactionDate { get; set; }

    public int? BankDepositId { get; set; }

    public Guid? GeneralLedgerExportBatchIdentifier { get; set; }

    public string ChargeOrPayment { get; set; }

    public bool IsRefund { get; set; }

    public bool IsFinancialAid { get; set; }

    public int? StudentId { get; set; }

    public int TermId { get; set; }
}
