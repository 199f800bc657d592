/*
 * Display row for an applicant: person and student ids, names, identifier, personal email, status,
 * campus, program, start term, advisor and creation time.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class RecentApplicantModel
{
    public int PersonId { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? FullName { get; set; }
    public string? StudentIdentifier { get; set; }
    public string? PersonalEmailAddress { get; set; }
    public int StudentId { get; set; }
    public string? StatusName { get; set; }
    public string? CampusName { get; set; }
    public string? ProgramName { get; set; }
    public string? StartTermName { get; set; }
    public string? AdvisorName { get; set; }
    /// <summary>
    /// The text fields are all nullable; only the two ids and this timestamp are always present.
    /// </summary>
    public DateTimeOffset DateCreated { get; set; }
}
