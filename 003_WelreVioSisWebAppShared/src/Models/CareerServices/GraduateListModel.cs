/*
 * Graduate list row built on BaseCrudModel and ICrudModel, giving campus, completion date, student
 * status, waiver and program as display strings.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class GraduateListModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; } = string.Empty;
    /// <summary>
    /// Code is marked Obsolete and, like Name, starts as an empty string rather than null.
    /// </summary>
    [Obsolete("Not used")]
    public string Code { get; set; } = string.Empty;
    public string CampusName { get; set; }
    public DateTime CompletionDate { get; set; }
    public string StudentStatusName { get; set; }
    public string Waiver { get; set; }
    public string Program { get; set; }
}
