/*
 * Change request for a group's members, with applicant ids to add and remove, each list starting
 * empty, plus a replace-or-append setting as text.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGroupMembersModel
{
    public int Id { get; set; }
    public string ReplaceOrAppendExistingGroup { get; set; }
    public List<int> AddApplicants { get; set; } = [];
    public List<int> RemoveApplicants { get; set; } = [];
}
