/*
 * Describes a batch payment as a whole: name, dates, description, reference, defaults for bank
 * account, term, payment type and amount, status, display names, counts and totals, and its detail
 * lines and exceptions.
 */
using System.Collections.Generic;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class BatchPaymentSummaryModel
    {
        public int Id { get; set; }

        public string BatchName { get; set; }

        public DateTimeOffset DateAdded { get; set; }

        public DateTime TransactionDate { get; set; }

        public string Description { get; set; }

        public string ReferenceNumber { get; set; }

        /// <summary>
        /// All four defaults are nullable, so a batch may leave any of them unset while each detail
        /// line carries its own bank account, term and payment type.
        /// </summary>
        public int? DefaultBankAccountId { get; set; }

        public int? DefaultTermId { get; set; }

        public int? DefaultPaymentTypeId { get; set; }

        public decimal? DefaultAmount { get; set; }

        public BatchPaymentSummaryStatusEnum Status { get; set; }

        public string BankAccountName { get; set; }

        public string TermName { get; set; }

        public string PaymentTypeName { get; set; }

        public int ExceptionCount { get; set; }

        public int TransactionCount { get; set; }

        public decimal TransactionTotal { get; set; }

        /// <summary>
        /// Neither list is initialized, so both stay null until assigned.
        /// </summary>
        public List<BatchPaymentDetailModel> BatchPaymentDetails { get; set; }

        public List<BatchPaymentExceptionModel> BatchPaymentExceptions { get; set; }
    }
}
