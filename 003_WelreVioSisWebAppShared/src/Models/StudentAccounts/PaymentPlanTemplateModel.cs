/*
 * Describes a reusable payment plan template: number of payments, interest rate, setup fee,
 * frequency and fund, validated with the same ranges as a plan. It can also carry detail rows,
 * each pairing a payment number with a percentage. The second constructor sets only the five
 * scheduling terms and leaves FundId at 0, so validation fails until a fund is chosen.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class PaymentPlanTemplateModel : BaseCrudModel
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Code { get; set; }

        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "The Number of Payments must be greater than 0")]
        public int NumberOfPayments { get; set; }

        [Required]
        [Range(0, 100, ErrorMessage = "The Interest Rate must be between 0 and 100.")]
        public double InterestRate { get; set; }

        /// <summary>
        /// Zero is accepted and only a negative fee fails.
        /// </summary>
        [Range(0, double.MaxValue, ErrorMessage = "The Setup Fee (if any) must be greater than zero.")]
        public double SetupFee { get; set; }

        public PaymentFrequencyType PaymentFrequency { get; set; }
        public int? Days { get; set; }

        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Payment Plan Type is required")]
        public int FundId { get; set; }
        public string? FundName { get; set; }

        /// <summary>
        /// Unlike the plan's schedule list, this list may be null, so readers must check it before
        /// iterating.
        /// </summary>
        public List<PaymentPlanTemplateDetailModel>? PaymentPlanTemplateDetails { get; set; }

        public PaymentPlanTemplateModel()
        {

        }

        public PaymentPlanTemplateModel(int numberOfPayments, double interestRate, double setupFee, PaymentFrequencyType paymentFrequency, int? days)
        {
            NumberOfPayments = numberOfPayments;
            InterestRate = interestRate;
            SetupFee = setupFee;
            PaymentFrequency = paymentFrequency;
            Days = days;

        }
    }

    public class PaymentPlanTemplateDetailModel
    {
        public int PaymentNumber { get; set; }
        public decimal Percentage { get; set; }
    }
}
