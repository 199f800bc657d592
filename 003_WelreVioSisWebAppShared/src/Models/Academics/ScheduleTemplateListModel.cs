/*
 * List row for a schedule template: an id plus an optional name and code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class ScheduleTemplateListModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string? Name { get; set; }
    public string? Code { get; set; }
}
