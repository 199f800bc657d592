/*
 * One cost line within a budget's living arrangement: a named decimal amount with a cost type and
 * an institutional-cost flag.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class CostItemEditModel
    {
        public int Id { get; set; }

        public int BudgetStudentLivesWithId { get; set; }

        public string? BudgetStudentLivesWithName { get; set; }

        public int CostTypeId { get; set; }

        public string? CostTypeName { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// The amount is decimal, and this class puts no limits on its sign or size.
        /// </summary>
        public decimal Amount { get; set; }

        public bool IsInstitutionalCost { get; set; }

        public string? SourceSystemRecordId { get; set; }
    }
}
