/*
 * List row for awarding statuses, showing the type's name rather than its id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AcademicYearAwardingStatusListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string? AwardingStatusTypeName { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Code { get; set; } = string.Empty;
    }
}
