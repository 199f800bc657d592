/*
 * Joins one awarding method to one fund, with a sequence, minimum and maximum award amounts, and
 * the criteria attached to that pairing.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AwardingMethodFundEditModel
    {
        public int Id { get; set; }

        public int AwardingMethodId { get; set; }

        /// <summary>
        /// The name fields are nullable display text next to the ids that actually link the
        /// records.
        /// </summary>
        public string? AwardingMethodName { get; set; }

        public int FundId { get; set; }

        public string? FundName { get; set; }

        public int Sequence { get; set; }

        /// <summary>
        /// Both award amounts are decimal, and this class sets no rule between the minimum and the
        /// maximum.
        /// </summary>
        public decimal MinimumAwardAmount { get; set; }

        public decimal MaximumAwardAmount { get; set; }

        public string? SourceSystemRecordId { get; set; }

        /// <summary>
        /// Starts empty, so a new pairing has no criteria until some are added.
        /// </summary>
        public List<AwardingMethodFundCriterionEditModel> AwardingMethodFundCriteria { get; set; } = new List<AwardingMethodFundCriterionEditModel>();
    }
}
