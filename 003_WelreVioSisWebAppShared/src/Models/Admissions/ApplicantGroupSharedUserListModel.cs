/*
 * Links one record id to one user id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGroupSharedUserListModel
{
    public int Id { get; set; }
    public int UserId { get; set; }
}
