/*
 * Carries one budget for editing: code, name, a campus list as a single nullable string, and its
 * entries for each student living arrangement.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class BudgetEditModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }

        public string? CampusList { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string? SourceSystemRecordId { get; set; }

        public List<BudgetStudentLivesWithEditModel> BudgetStudentLivesWithList { get; set; } = new List<BudgetStudentLivesWithEditModel>();

        /// <summary>
        /// JsonIgnore keeps this list out of System.Text.Json reading and writing, so CampusList is
        /// the only campus data that is serialized.
        /// </summary>
        [JsonIgnore]
        public List<int> SelectedCampuses { get; set; } = new List<int>();
    }
}
