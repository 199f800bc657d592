namespace WelreVio.Sis.WebApp.Shared.Models;

/// <summary>
/// One person in a search result, with all their enrollments.
/// </summary>
public class StudentPersonSearchResponseModel
{
    /// <summary>
    /// If the item resulting form a case represents a Lead, then this will return its assigned student number, which done to support "Export" search results
    /// </summary>
    public string? StudentIdentifier { get; set; }

    public int PersonId { get; set; }

    public int? VisaStatusId { get; set; }

    public string? VisaStatusName { get; set; }

    public string Name { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public bool HasPendingRequests { get; set; }

    /// <summary>
    /// Starts empty; a person with no enrollments returns an empty list.
    /// </summary>
    public List<StudentEnrollmentSearchResponseModel> Enrollments { get; set; } = [];
}
