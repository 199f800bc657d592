/*
 * Defines a payment plan and the rows of its schedule. PaymentPlanModel holds the plan terms
 * (total, count, interest rate, setup fee, frequency, fund and dates) and owns a list of
 * PaymentPlanScheduledPaymentModel rows. Each row carries its number, its date, the balance before
 * and after, and the split of the payment into principal and interest. Amounts here are doubles,
 * unlike the decimal money fields elsewhere in this folder. The schedule list starts empty and
 * nothing in this file fills it.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class PaymentPlanScheduledPaymentModel
    {
        /// <summary>
        /// Date-time view of ScheduledDate. A set keeps only the day and a get returns midnight of
        /// that day.
        /// </summary>
        public DateTime ScheduledDateTime
        {
            get => ScheduledDate.ToDateTime(new TimeOnly());
            set => ScheduledDate = DateOnly.FromDateTime(value);
        }

        public double PaymentNumber { get; set; }
        public DateOnly ScheduledDate { get; set; }
        public double BeginningBalance { get; set; }
        public double EndingBalance { get; set; }
        public double PaymentAmount { get; set; }
        public double PrincipalAmount { get; set; }
        public double InterestAmount { get; set; }
        public string? Status { get; set; }
        public string? StatusName { get; set; }

        public int StudentAcademicYearId { get; set; }
        public int TermId { get; set; }
    }

    public class PaymentPlanModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Required never fails on a non-nullable double, so the range check does the work and
        /// rejects anything below 0.01.
        /// </summary>
        [Required]
        [Range(0.01, double.MaxValue, ErrorMessage = "The Total Amount must be greater than 0")]
        public double TotalAmount { get; set; }
        public double CurrentBalance { get; set; }

        /// <summary>
        /// RangeAttribute passes null, so only a supplied count below 1 is rejected and an absent
        /// count is accepted.
        /// </summary>
        [Range(1, int.MaxValue, ErrorMessage = "The Number of Payments must be greater than 0")]
        public int? NumberOfPayments { get; set; }
        public double? PaymentsAmount { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime FirstPaymentDueDate { get; set; }
        public DateTime NextPaymentDueDate { get; set; }

        [Required]
        [Range(0, 100, ErrorMessage = "The Interest Rate must be between 0 and 100.")]
        public double InterestRate { get; set; }
        public string? NoteId { get; set; }

        /// <summary>
        /// Zero passes this range, so a plan without a setup fee is valid and only a negative fee
        /// fails.
        /// </summary>
        [Range(0, double.MaxValue, ErrorMessage = "The Setup Fee (if any) must be greater than zero.")]
        public double SetupFee { get; set; }

        public PaymentFrequencyType PaymentFrequency { get; set; }
        public int? Days { get; set; }

        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Payment Plan Type is required")]
        public int FundId { get; set; }
        public string? FundName { get; set; }

        public int StudentAcademicYearId { get; set; }
        public int TermId { get; set; }

        public int? PaymentPlanTemplateId { get; set; }

        public List<PaymentPlanScheduledPaymentModel> ScheduledPayments { get; set; } = new();

        public PaymentPlanModel()
        {

        }

        /// <summary>
        /// Sets only the scheduling terms. FundId stays 0, which fails its range check until it is
        /// assigned, and ScheduledPayments stays the empty list.
        /// </summary>
        public PaymentPlanModel(double totalAmount, double currentBalance, int numberOfPayments, DateTime startDate, DateTime firstPaymentDueDate, DateTime nextPaymentDueDate, double interestRate, string? noteId, double setupFee, PaymentFrequencyType paymentFrequency, int? days)
        {
            TotalAmount = totalAmount;
            CurrentBalance = currentBalance;
            NumberOfPayments = numberOfPayments;
            StartDate = startDate;
            FirstPaymentDueDate = firstPaymentDueDate;
            NextPaymentDueDate = nextPaymentDueDate;
            InterestRate = interestRate;
            NoteId = noteId;
            SetupFee = setupFee;
            PaymentFrequency = paymentFrequency;
            Days = days;
        }
    }
}
