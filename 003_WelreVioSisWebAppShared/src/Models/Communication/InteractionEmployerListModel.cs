/*
 * Internal to this assembly, it extends the shared interaction fields with employer, contact, job
 * and staff person details for listing.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Communication;

internal class InteractionEmployerListModel : InteractionBaseModel
{
    public int PersonStaffId { get; set; }
    /// <summary>
    /// EmployerStaffId is a plain int here, whereas the edit and grid models make it nullable.
    /// </summary>
    public int EmployerStaffId { get; set; }
    public int? EmployerJobId { get; set; }
    public string PersonStaffName { get; set; }
    public string EmployerStaffName { get; set; }
    public string EmployerStaffEmailAddress { get; set; }
    public string EmployerStaffPhoneNumber { get; set; }
    public int EmployerStaffPersonId { get; set; }
    public int EmployerId { get; set; }
    public string EmployerName { get; set; }
    public string EmployerJobName { get; set; }
    public string JobTitle { get; set; }
}
