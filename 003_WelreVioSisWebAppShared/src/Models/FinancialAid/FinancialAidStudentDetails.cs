/*
 * One flat row of student financial aid data: institution, person, status, fund, gross and net
 * amounts, and one scheduled disbursement.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public record FinancialAidStudentDetails
    {
        public string InstitutionCode { get; set; }
        public string InstitutionName { get; set; }
        public string PersonLastName { get; set; }
        public string PersonFirstName { get; set; }
        public string StudentIdentifier { get; set; }
        public int StudentId { get; set; }
        public string StatusCode { get; set; }
        public string StatusName { get; set; }
        public string FundCode { get; set; }
        /// <summary>
        /// Gross, net and scheduled amounts are all decimal and hold separate values; nothing in
        /// this record relates them to one another.
        /// </summary>
        public decimal GrossAmount { get; set; }
        public decimal NetAmount { get; set; }
        /// <summary>
        /// Each row holds a single scheduled date and amount.
        /// </summary>
        public DateTime ScheduledDate { get; set; }
        public decimal ScheduledAmount { get; set; }
        /// <summary>
        /// Record value equality includes every property here, so two rows are equal only when all
        /// of their values match.
        /// </summary>
        public string scheduledDisbursementStatusName { get; set; }
    }
}
