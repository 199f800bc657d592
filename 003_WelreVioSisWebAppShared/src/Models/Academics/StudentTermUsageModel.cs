/*
 * Describes one term by id, code, name and start and end dates, plus a free-text WhereUsed string.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class StudentTermUsageModel
{
    public int TermId { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public string WhereUsed { get; set; }
}
