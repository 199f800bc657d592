/*
 * Carries a user profile: its own Id, a separate UserId, first and last name and email address.
 * The strings have no initializer, so they start null.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class UserProfileModel
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
    }
}
