/*
 * Gathers the filters for a financial aid cash flow query: institutions, aid years, student
 * statuses, date ranges and optional funds.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public record FinancialAidCashFlowSelections
    {
        /// <summary>
        /// None of these lists is initialized, so each stays null until it is set.
        /// </summary>
        public List<int> InstitutionIds { get; set; }
        public List<int> AidYears { get; set; }
        public List<int> StudentStatuses { get; set; }
        /// <summary>
        /// Each range is a High and Low DateTime pair.
        /// </summary>
        public DateTime StudentStartDateHigh { get; set; }
        public DateTime StudentStartEDateLow { get; set; }
        /// <summary>
        /// Because this is a record, equality compares list references, not list contents.
        /// </summary>
        public List<int>? DisbursementStatusIds { get; set; }
        public DateTime DisbursementScheduleDateHigh { get; set; }
        public DateTime DisbursementScheduleDateLow { get; set; }
        public List<int>? Funds { get; set; }
    }
}
