/*
 * Carries one fund's editable settings: code, name, fund type, transaction type, campus list, and
 * several boolean flags and decimal values that this model stores without checking.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class FundEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Every bool flag defaults to false, so a newly created fund has all of them switched off
        /// until they are set.
        /// </summary>
        public bool IsNeedBased { get; set; }

        public bool IncludeIn1098t { get; set; }

        public int TransactionTypeId { get; set; }

        public string? CampusList { get; set; }

        /// <summary>
        /// JsonIgnore keeps this list out of System.Text.Json reading and writing, so CampusList is
        /// the only campus data that is serialized.
        /// </summary>
        [JsonIgnore]
        public List<int> SelectedCampuses { get; set; } = new List<int>();

        public int FundTypeId { get; set; }

        /// <summary>
        /// FundTypeId is the link; FundTypeName is nullable text shown alongside it.
        /// </summary>
        public string? FundTypeName { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string? SourceSystemRecordId { get; set; }

        public bool TitleIV { get; set; }

        public bool Institutional { get; set; }

        public bool MeritBased { get; set; }

        /// <summary>
        /// Decimal, and this class sets no range on it.
        /// </summary>
        public decimal SeogMatch { get; set; }

        public bool Exclude9010 { get; set; }

        public bool RestrictDisbursed { get; set; }

        public bool NonTitleIVFedEducationFund { get; set; }

        public bool CommingledFund { get; set; }

        /// <summary>
        /// Stored as decimal, and this class sets no range on it.
        /// </summary>
        public decimal NonFederalPercentage { get; set; }

        public bool DisplayAwardOnStudentPortal { get; set; }

        public bool OtherNonFederalResource { get; set; }

        /// <summary>
        /// Nullable string, so a fund may have no value here at all.
        /// </summary>
        public string? OverpaymentOrder { get; set; }
    }
}
