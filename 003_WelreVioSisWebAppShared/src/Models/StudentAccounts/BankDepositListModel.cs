/*
 * Carries one bank deposit for listing: its account, date, total and display names, plus the
 * ledger and misc receipt transactions grouped under it. The five-argument constructor fills the
 * header fields and starts both collections empty.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class BankDepositListModel
{
    public int Id { get; set; }

    public int BankAccountId { get; set; }

    public int StudentId { get; set; }

    public DateOnly DepositDate { get; set; }

    public decimal Total { get; set; }

    public string BankAccountName { get; set; }

    public string CampusName { get; set; }

    public ICollection<AccountLedgerTransactionModel> AccountLedgerTransactions { get; set; }

    public ICollection<MiscReceiptTransactionEditModel> MiscReceiptTransactions { get; set; }

    /// <summary>
    /// Leaves both transaction collections null and every number at zero, so a caller or serializer
    /// must fill them.
    /// </summary>
    public BankDepositListModel()
    {

    }

    public BankDepositListModel(int bankAccountId, DateOnly depositDate, decimal total, string bankAccountName, string campusName)
    {
        BankAccountId = bankAccountId;
        DepositDate = depositDate;
        Total = total;
        BankAccountName = bankAccountName;
        CampusName = campusName;
        // Empty lists let callers add transactions at once without null checks, while Id and
        // StudentId stay 0.
        AccountLedgerTransactions = new List<AccountLedgerTransactionModel>();
        MiscReceiptTransactions = new List<MiscReceiptTransactionEditModel>();
    }
}
