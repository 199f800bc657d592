/*
 * Links a budget to one student-lives-with type by id and holds the cost items for that
 * combination.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class BudgetStudentLivesWithEditModel
    {
        public int Id { get; set; }

        /// <summary>
        /// Both links are integer ids; the matching name fields are nullable and serve only as
        /// display text.
        /// </summary>
        public int BudgetId { get; set; }

        public string? BudgetName { get; set; }

        public int StudentLivesWithTypeId { get; set; }

        public string? StudentLivesWithTypeName { get; set; }

        public string? SourceSystemRecordId { get; set; }

        // Cost Items Properties
        public List<CostItemEditModel> CostItems { get; set; } = new List<CostItemEditModel>();
    }
}
