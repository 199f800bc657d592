/*
 * Describes one student's row in a batch payment plan: identity and display fields, posting flags,
 * balance, and the plan terms such as fund, interest, setup fee, frequency and due dates.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class BatchPaymentPlanDetailModel
    {
        public int StudentId { get; set; }

        public string FullName { get; set; }

        public string StudentIdentifier { get; set; }

        public string StatusName { get; set; }

        public string ProgramName { get; set; }

        public string CampusName { get; set; }

        /// <summary>
        /// IsOkToPost and IsPosted are separate flags, so a row can be eligible without yet being
        /// posted.
        /// </summary>
        public bool IsOkToPost { get; set; }

        public bool IsPosted { get; set; }

        public decimal Balance { get; set; }

        public int? FundId { get; set; }

        /// <summary>
        /// InterestRate and SetupFee are decimal here, while the summary model holds them as
        /// double.
        /// </summary>
        public decimal InterestRate { get; set; }

        public decimal SetupFee { get; set; }

        public PaymentFrequencyType PaymentFrequency { get; set; }

        public int? Days { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime FirstPaymentDueDate { get; set; }

        public DateTime NextPaymentDueDate { get; set; }
    }
}
