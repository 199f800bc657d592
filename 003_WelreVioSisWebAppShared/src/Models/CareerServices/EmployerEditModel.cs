/*
 * Holds one employer's contact details for editing, together with its staff members and open job
 * positions, and derives from BaseCrudModel.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.CareerServices;

public class EmployerEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    [System.Obsolete("Not used")]
    public string Code { get; set; }
    public string Address { get; set; }
    public string Address2 { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public string Phone { get; set; }
    public string WebSiteUrl { get; set; }
    public string EmailAddress { get; set; }
    /// <summary>
    /// Both lists start empty rather than null, so callers can enumerate or add to them on a new
    /// model without a null check.
    /// </summary>
    public List<EmployerStaffModel> StaffMembers { get; set; } = new List<EmployerStaffModel>();
    public List<EmployerJobListModel> OpenPositions { get; set; } = new List<EmployerJobListModel>();
}
