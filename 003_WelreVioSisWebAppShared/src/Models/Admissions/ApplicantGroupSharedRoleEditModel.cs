/*
 * Holds a group id and a list of role ids that is null until assigned.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGroupSharedRoleEditModel
{
    public int Id { get; set; }
    public List<int> RolesId { get; set; }
}
