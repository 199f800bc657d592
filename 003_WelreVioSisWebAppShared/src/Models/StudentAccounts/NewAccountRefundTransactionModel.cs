/*
 * Holds the input for recording a refund on a student account. Unlike the payment input, it
 * requires a payee and an amount of at least 0.01, while the bank account gets no range check.
 * TransactionDateTime wraps TransactionDate the same way, dropping any time of day.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class NewAccountRefundTransactionModel
    {
        [Required]
        public DateTime TransactionDateTime
        {
            get => TransactionDate.ToDateTime(new TimeOnly());
            set => TransactionDate = DateOnly.FromDateTime(value);
        }

        public DateOnly TransactionDate { get; internal set; }

        /// <summary>
        /// The range is compared as a double, so an amount of 0 or a negative refund fails with the
        /// message shown.
        /// </summary>
        [Required]
        [Range(0.01, double.MaxValue, ErrorMessage = "The Total Amount must be greater than 0")]
        public decimal TransactionAmount { get; set; }

        [Required]
        [Range(1, int.MaxValue)]
        public int RefundTypeId { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Description { get; set; } = null!;

        /// <summary>
        /// Required cannot fail on an int and there is no Range here, so a TermId of 0 passes
        /// validation.
        /// </summary>
        [Required]
        public int TermId { get; set; }

        public int BankAccountId { get; set; }
        public string? CheckNumber { get; set; }
        public string? ReferenceNumber { get; set; }

        public bool PaidByStudent { get; set; }
        public int? PaidByReferenceId { get; set; }

        [Required]
        public string RefundPayableTo { get; set; } = null!;

        public string? PaymentTypeName { get; set; }
        public decimal TotalPaymentAmount { get; set; }

        public int StudentId { get; set; }
        public int? ActualDisbursementId { get; set; }
        public int? FundSourceId { get; set; }

        public int StudentAcademicYearId { get; set; }
        public int PaymentPeriodId { get; set; }
    }
}
