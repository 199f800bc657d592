/*
 * One row pairing an Id with a single UserId.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentGroupSharedUserListModel
    {
        public int Id { get; set; }
        public int UserId { get; set; }
    }
}
