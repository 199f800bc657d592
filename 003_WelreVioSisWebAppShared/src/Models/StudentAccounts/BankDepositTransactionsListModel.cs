/*
 * Flattens one transaction shown within a bank deposit: the student, receipt and reference text,
 * amount and dates, and the ids that link it to campus, term, type, bank account, ledger, invoice
 * and billing batch.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
public class BankDepositTransactionsListModel
{
    public int Id { get; set; }

    /// <summary>
    /// The null! initializers only silence nullable warnings; these strings stay null until
    /// assigned.
    /// </summary>
    public string FullName { get; set; } = null!;

    public string StudentIdentifier { get; set; } = null!;

    public int TransactionNumber { get; set; }

    public string ReceiptNumber { get; set; } = null!;

    public string Description { get; set; } = null!;

    public string Reference { get; set; } = null!;

    public DateOnly TransactionDate { get; set; }

    public decimal Amount { get; set; }

    public string BankDepositTransactionType { get; set; } = null!;

    public int CampusId { get; set; }

    /// <summary>
    /// TermId, TransactionTypeId and BankAccountId are nullable, so a row may lack any of them.
    /// </summary>
    public int? TermId { get; set; }

    public int? TransactionTypeId { get; set; }

    public int? BankAccountId { get; set; }

    public int AccountLedgerId { get; set; }

    public DateTimeOffset DueDate { get; set; }

    public int? InvoiceId { get; set; }

    public Guid? BillingBatchIdentifier { get; set; }

    public int StudentId { get; set; }
}
