/*
 * Minimal id-and-name pair for an academic calendar type.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AcademicCalendarTypeEditModel
    {
        public int Id { get; set; }
        public string? Name { get; set; }
    }
}
