/*
 * Links one record id to one role id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGroupSharedRoleListModel
{
    public int Id { get; set; }
    public int RoleId { get; set; }
}
