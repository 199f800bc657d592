/*
 * List row for academic calendar types; name and code default to empty strings.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AcademicCalendarTypeListModel : BaseCrudModel, ICrudModel
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Code { get; set; } = string.Empty;
    }
}
