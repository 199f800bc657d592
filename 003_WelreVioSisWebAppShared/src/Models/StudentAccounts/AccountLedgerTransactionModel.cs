/*
 * Carries one ledger transaction row. The first block holds the keys that tie the row to its
 * student, person, term, transaction type and ledger. The rest is per-row data, such as the names
 * and codes of its term, type, program, status, campus and bank account.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class AccountLedgerTransactionModel
{
    public int? StudentId { get; set; }
    public int PersonId { get; set; }
    public int? TermId { get; set; }
    public int? TransactionTypeId { get; set; }
    public int AccountLedgerId { get; set; }

    // Data
    public string PersonName { get; set; }
    public int Id { get; set; }
    public string ChargeOrPayment { get; set; }
    /// <summary>
    /// Nullable charge and payment amounts sit beside the non-null Amount, and nothing in this type
    /// keeps the three in step.
    /// </summary>
    public decimal? ChargeAmount { get; set; }
    public decimal? PaymentAmount { get; set; }
    public DateOnly TransactionDate { get; set; }
    public int TransactionNumber { get; set; }
    public string Description { get; set; }
    public string TransactionTypeName { get; set; }
    public string TransactionTypeCode { get; set; }
    public string TermName { get; set; }
    public string TermCode { get; set; }
    public string ProgramName { get; set; }
    public string ProgramCode { get; set; }
    public string StatusName { get; set; }
    public string StatusCode { get; set; }
    public string CampusName { get; set; }
    public string CampusCode { get; set; }
    public string BankAccountName { get; set; }
    public int? BankAccountId { get; set; }
    public decimal Amount { get; set; }
    public string ReferenceNumber { get; set; }
    public string FullName { get; set; }
    public string StudentIdentifier { get; set; }
    /// <summary>
    /// Starts true, so a newly built row counts as selected until something clears it.
    /// </summary>
    public bool Selected { get; set; } = true;
}
