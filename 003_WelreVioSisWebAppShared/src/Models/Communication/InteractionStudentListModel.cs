/*
 * Extends the shared interaction fields with a student's name, contact details, applicant status,
 * program, campus, start term and advisor as display text.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;
#nullable enable
public class InteractionStudentListModel : InteractionBaseModel
{
    public string Department { get; set; }
    /// <summary>
    /// StaffPersonId is a plain int here, whereas the edit and grid models allow null.
    /// </summary>
    public int StaffPersonId { get; set; }
    public string StaffPersonName { get; set; }
    public int PersonId { get; set; }
    public string PersonName { get; set; }
    public string ApplicantStatusName { get; set; }
    public string ProgramName { get; set; }
    public string CampusName { get; set; }
    public string StartTermName { get; set; }
    public string StudentIdentifier { get; set; }
    public string EmailAddress { get; set; }
    public string PhoneNumber { get; set; }
    public string AdvisorName { get; set; }
    public int StudentId { get; set; }
}
#nullable disable
