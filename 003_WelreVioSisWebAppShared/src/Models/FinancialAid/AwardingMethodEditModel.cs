/*
 * Carries one awarding method for editing: its code and name, a campus list as a single nullable
 * string, and the funds the method awards through.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AwardingMethodEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        public string? CampusList { get; set; }

        public List<AwardingMethodFundEditModel> AwardingMethodFunds { get; set; } = new List<AwardingMethodFundEditModel>();

        /// <summary>
        /// JsonIgnore keeps this list out of System.Text.Json reading and writing, so when the
        /// model is serialized only CampusList carries campus data.
        /// </summary>
        [JsonIgnore]
        public List<int> SelectedCampuses { get; set; } = new List<int>();

        public string Code { get; set; }

        public string Name { get; set; }

        public string? SourceSystemRecordId { get; set; }
    }
}
