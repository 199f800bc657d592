/*
 * Describes one matching criterion of an awarding method fund as text: a property name, a matching
 * operator and a value.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AwardingMethodFundCriterionEditModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Links the criterion to its parent awarding method fund by id; the parent's name sits
        /// beside it as optional display text.
        /// </summary>
        public int AwardingMethodFundId { get; set; }

        public string? AwardingMethodFundName { get; set; }

        public string? PropertyName { get; set; }

        public string? MatchingOperator { get; set; }

        public string? PropertyValue { get; set; }

        public string? SourceSystemRecordId { get; set; }
    }
}
