/*
 * Extends the shared interaction fields with department, staff, advisor, student, an optional
 * group and an array of person ids.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionStudentEditModel : InteractionBaseModel
{
    public string Department { get; set; }
    public int? StaffPersonId { get; set; }
    public int? AdvisorId { get; set; }
    public string AdvisorAdvisementArea { get; set; }
    /// <summary>
    /// Range makes the default 0 fail validation with the given message, so a person must be
    /// chosen.
    /// </summary>
    [Range(1, int.MaxValue, ErrorMessage = "Select a Student/Applicant")]
    public int PersonId { get; set; }
    public int StudentId { get; set; }
    public int? GroupId { get; set; }
    /// <summary>
    /// PeopleIds has no initializer and is null until set.
    /// </summary>
    public int[] PeopleIds { get; set; }
}
