/*
 * A list row for one academic standing policy: its id, name and policy type.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class AcademicStandingPolicyListModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string PolicyType { get; set; }
}
