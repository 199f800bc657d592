/*
 * Lists one person by id and full Name with first, last and preferred names, a nullable student
 * identifier, two email addresses, an SMS number and an AllowSms flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class PersonListModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string? StudentIdentifier { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string? PreferredName { get; set; }
        public string? EmailAddress { get; set; }
        public string? PersonalEmailAddress { get; set; }
        public string? SmsPhoneNumber { get; set; }
        public bool AllowSms { get; set; }
    }
}
