/*
 * Flat set of a person's id, full, first and last names, both email addresses, student identifier
 * and phone number.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGridPersonQueryModel
{
    public int Id { get; set; }
    public string FullName { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string EmailAddress { get; set; }
    public string PersonalEmailAddress { get; set; }
    public string StudentIdentifier { get; set; }
    public string PhoneNumber { get; set; }
}
