/*
 * Holds a misc receipt transaction for editing: campus, transaction type and payment transaction
 * type, term, amount, date, text fields, bank account and deposit, source record id, receipt
 * number and storage identifier.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class MiscReceiptTransactionEditModel
    {
        public int Id { get; set; }

        public int CampusId { get; set; }
        
        public string CampusName { get; set; }

        public int? TransactionTypeId { get; set; }
        
        public int PaymentTransactionTypeId { get; set; }

        public string TransactionTypeName { get; set; }

        public string PaymentTransactionTypeName { get; set; }

        public int? TermId { get; set; }

        public string TermName { get; set; }

        public decimal Amount { get; set; }

        /// <summary>
        /// Presents the stored DateOnly as a DateTime. Reading returns midnight of TransactionDate,
        /// and writing drops the time, so a value set at 15:30 on some day stores that day and
        /// reads back at 00:00.
        /// </summary>
        public DateTime TransactionDateTime
        {
            get => TransactionDate.ToDateTime(TimeOnly.MinValue);
            set => TransactionDate = DateOnly.FromDateTime(value);
        }

        public DateOnly TransactionDate { get; set; }

        public string Description { get; set; }

        public string Notes { get; set; }

        public string ReferenceNumber { get; set; }

        /// <summary>
        /// The bank account and bank deposit ids are nullable, so a receipt may have neither.
        /// </summary>
        public int? BankAccountId { get; set; }
        
        public string BankAccountName { get; set; }

        public int? BankDepositId { get; set; }
        
        public string BankDepositName { get; set; }

        public string SourceSystemRecordId { get; set; }

        public string ReceiptNumber { get; set; }

        public string StorageIdentifier { get; set; }
    }
}
