/*
 * Holds the settings of a batch payment plan run: name, number of payments, start and due dates,
 * interest, setup fee, frequency, fund, status, template and who triggered it. Optional program,
 * shift, start date bounds and student group sit alongside. Validation attributes bound the
 * payment count, rate, fee and fund.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class BatchPaymentPlanSummaryModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
        /// <summary>
        /// The Range starts at 1, so a plan with zero payments fails validation.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "The Number of Payments must be greater than 0")]
        public int NumberOfPayments { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime FirstPaymentDueDate { get; set; }

        public DateTime NextPaymentDueDate { get; set; }

        /// <summary>
        /// Accepts 0 through 100 inclusive as a double, so 12.5 passes and 100.1 fails.
        /// </summary>
        [Required]
        [Range(0, 100, ErrorMessage = "The Interest Rate must be between 0 and 100.")]
        public double InterestRate { get; set; }

        /// <summary>
        /// Any value from 0 upward passes; a negative fee fails.
        /// </summary>
        [Range(0, Double.MaxValue, ErrorMessage = "The Setup Fee (if any) must be greater than zero.")]
        public double SetupFee { get; set; }

        public PaymentFrequencyType PaymentFrequency { get; set; }

        public int? Days { get; set; }

        /// <summary>
        /// The Range rejects the default 0, so a fund must be picked; the message calls this the
        /// payment plan type.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Payment Plan Type is required")]
        public int FundId { get; set; }

        public string FundName { get; set; }

        public BatchPaymentPlanSummaryStatusEnum Status { get; set; }

        public string StatusName { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add status ids without a null check.
        /// </summary>
        public List<int> StatusIdList { get; set; } = new List<int>();

        public DateTimeOffset LastPostedDate { get; set; }

        public DateTimeOffset DateAdded { get; set; }
        
        public int PaymentPlanTemplateId { get; set; }

        public int? TriggeredByPersonId { get; set; }

        public string TriggeredByPersonName { get; set; }

        public string Type { get; set; }

        public int? ProgramId { get; set; }

        public int? ShiftId { get; set; }

        /// <summary>
        /// The program, shift, start date bounds and student group fields are optional; null means
        /// the value was not given.
        /// </summary>
        public DateTime? LowStartDate { get; set; }

        public DateTime? HighStartDate { get; set; }

        public int? StudentGroupId { get; set; }
    }

    public class BatchPaymentPlanResultModel
    {
    }
}
