/*
 * List entry for an applicant group that shares the campus, hold, snapshot, active and type fields
 * of the edit model and adds a display name, a text form of the type, and the owner's person id
 * and name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGroupListModel
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string DisplayName { get; set; }
    public string CampusName { get; set; }
    public bool IsHoldGroup { get; set; }
    public bool IsSnapshot { get; set; }
    public bool IsActive { get; set; }
    public DateTimeOffset? SnapshotDateTime { get; set; }
    public ApplicantGroupType ApplicantGroupType { get; set; }
    public string ApplicantGroupTypeText { get; set; }

    public int OwnedByPersonId { get; set; }
    public string OwnerName { get; set; }
}
