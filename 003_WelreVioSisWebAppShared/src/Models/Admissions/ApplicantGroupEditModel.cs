/*
 * Editable applicant group definition with a required name, query text, snapshot, hold and active
 * settings, a group type, and the user and role ids it is shared with.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGroupEditModel
{
    public int Id { get; set; }
    /// <summary>
    /// Required makes data-annotation validation reject a null, empty or whitespace-only Name.
    /// </summary>
    [Required]
    public string Name { get; set; }
    public string ReplaceOrAppendExistingGroup { get; set; }

    public string CampusName { get; set; }
    public bool IsHoldGroup { get; set; }
    
    public string ApplicantQuery { get; set; }

    public bool IsSnapshot { get; set; }
    public bool IsActive { get; set; }
    public DateTimeOffset? SnapshotDateTime { get; set; }
    public ApplicantGroupType ApplicantGroupType { get; set; }
    /// <summary>
    /// Neither id list has an initializer, so both are null until assigned.
    /// </summary>
    public List<int> SelectedUsers { get; set; }
    public List<int> SelectedRoles { get; set; }
}
