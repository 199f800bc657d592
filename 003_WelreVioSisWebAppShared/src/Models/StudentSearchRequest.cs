/*
 * Student search criteria by name, identifier, SSN or email, with extra filters in a list that
 * starts empty.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

public class StudentSearchRequest
{
    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string StudentIdentifier { get; set; }

    public string SSN { get; set; }

    public string EmailAddress { get; set; }

    public List<StudentSearchFilter> SearchFilters { get; set; } = [];
}
