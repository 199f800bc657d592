/*
 * One row pairing an Id with a single RoleId.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGroupSharedRoleListModel
    {
        public int Id { get; set; }
        public int RoleId { get; set; }
    }
}
