/*
 * Flat row for listing academic calendars, with related names already resolved to text.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AcademicCalendarListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Code { get; set; } = string.Empty;
        public int ProgramId { get; set; }
        /// <summary>
        /// Starts as null.
        /// </summary>
        public Guid? NewLeafId { get; set; } = null!;
        public string ProgramName { get; set; } = string.Empty;
        public string ProgramCode { get; set; } = string.Empty;
        /// <summary>
        /// The display strings default to empty, so a list row never shows null for a missing
        /// budget, type or methodology.
        /// </summary>
        public string DefaultBudgetName { get; set; } = string.Empty;
        public string AcademicCalendarTypeName { get; set; } = string.Empty;
        public string PaymentMethodologyTypeName { get; set; } = string.Empty;
    }
}
