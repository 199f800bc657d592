/*
 * Lists one user by id, linked person id and display name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class UserListModel
    {
        public int Id { get; set; }
        public int PersonId { get; set; }
        public string Name { get; set; }
    }
}
