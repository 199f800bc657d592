/*
 * Adds employer, contact, job and staff person fields to the shared interaction grid row.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

public class InteractionEmployerGridQueryResultModel : InteractionGridQueryResultModel
{
    public int PersonStaffId { get; set; }
    public int? EmployerStaffId { get; set; }
    public int? EmployerJobId { get; set; }
    public string PersonStaffName { get; set; }
    public string EmployerStaffName { get; set; }
    /// <summary>
    /// This is named EmployerStaffEmail here but EmployerStaffEmailAddress in the edit model, so
    /// the two names do not match.
    /// </summary>
    public string EmployerStaffEmail { get; set; }
    public string EmployerStaffPhoneNumber { get; set; }
    public int EmployerStaffPersonId { get; set; }
    public int EmployerId { get; set; }
    public string EmployerName { get; set; }
    public string EmployerJobName { get; set; }
    public string JobTitle { get; set; }
}
