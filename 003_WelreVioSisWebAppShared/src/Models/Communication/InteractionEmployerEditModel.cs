/*
 * Extends the shared interaction fields with the staff person, employer, optional employer contact
 * and optional job involved. It adds display names and the contact's email and phone.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionEmployerEditModel : InteractionBaseModel
{
    public int PersonStaffId { get; set; }
    public int EmployerId { get; set; }
    /// <summary>
    /// EmployerStaffId and EmployerJobId are nullable, so an interaction may have no contact or
    /// job, while EmployerId always holds a number.
    /// </summary>
    public int? EmployerStaffId { get; set; }
    public int? EmployerJobId { get; set; }
    public string PersonStaffName { get; set; }
    public string EmployerStaffName { get; set; }
    public string EmployerStaffEmailAddress { get; set; }
    public string EmployerStaffPhoneNumber { get; set; }
    public int EmployerStaffPersonId { get; set; }
    public string EmployerName { get; set; }
    public string EmployerJobName { get; set; }
    public string JobTitle { get; set; }
    public int? PersonStaffSequenceDefaultId { get; set; }
}
