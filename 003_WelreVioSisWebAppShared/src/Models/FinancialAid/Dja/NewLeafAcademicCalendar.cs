/*
 * Describes one academic calendar keyed by Guid, with its names, types, a URL and an optional link
 * to an integer calendar id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid.Dja;

public class NewLeafAcademicCalendar
{
    public Guid Id { get; set; }
    public string? BudgetName { get; set; }
    public string? AcademicCalendarName { get; set; }
    public string? ProgramAcademicYearDefinition { get; set; }
    public Guid EcarId { get; set; }
    public Guid IgId { get; set; }
    public Guid OrgId { get; set; }
    public string? Url { get; set; }
    /// <summary>
    /// Defaults to an empty string rather than null, unlike the nullable text fields above.
    /// </summary>
    public string ProgramType { get; set; } = "";
    public string AcademicCalendarType { get; set; } = "";
    public int? MapsToAcademicCalendarId { get; set; }
}
