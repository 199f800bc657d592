/*
 * Holds the input for posting one payment to a student account. Data annotations reject an
 * unselected payment type, term or bank account and a blank description. The date is exposed
 * twice, as TransactionDateTime for date-time inputs and as TransactionDate for the stored day,
 * and the wrapper property keeps the two in step.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class NewAccountPaymentTransactionModel
    {
        [Required]
        public DateTime TransactionDateTime
        {
            // Reading returns the stored day at midnight. Writing keeps only the calendar day, so
            // a value set at 15:30 reads back as 00:00 of that day. Outside this assembly,
            // TransactionDate can only be changed through this property.
            get => TransactionDate.ToDateTime(new TimeOnly());
            set => TransactionDate = DateOnly.FromDateTime(value);
        }

        public DateOnly TransactionDate { get; internal set; }

        [Required]
        public decimal TransactionAmount { get; set; }

        /// <summary>
        /// Required never fails on an int. The Range check is what rejects the default 0 left when
        /// nothing was chosen, and it shows the message given here.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Please select a Transaction Code.")]
        public int PaymentTypeId { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Description { get; set; } = null!;

        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Please select a Term.")]
        public int TermId { get; set; }

        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Please select a bank account.")]
        public int BankAccountId { get; set; }

        public string? CheckNumber { get; set; }
        public string? ReferenceNumber { get; set; }

        public bool PaidByStudent { get; set; }
        public int? PaidByReferenceId { get; set; }

        public string? StudentPaymentType { get; set; }

        public int? FundSourceId { get; set; }

        public decimal InterestAmount { get; set; }
        public decimal PrincipalAmount { get; set; }

        public int StudentId { get; set; }
        public int? FinancialAidDisbursementId { get; set; } = null!;
        public int StudentAcademicYearId { get; set; } = 0;
        public int PaymentPeriodId { get; set; } = 0;
    }
}
