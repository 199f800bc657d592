/*
 * Declares the contract for applicant groups: listing, creating and updating them, adding members,
 * taking snapshots, placing holds on several applicants at once, and sharing a group with users or
 * roles. Writes return the HttpResponseMessage for the caller to check.
 */
using System.Net.Http;
using WelreVio.Sis.WebApp.Shared.Models.Admissions;

namespace WelreVio.Sis.WebApp.Shared.Services.Admissions;
public interface IApplicantGroupsService
{
    /// <summary>
    /// activeOnly defaults to false, so a call with no argument does not restrict the list to
    /// active groups.
    /// </summary>
    Task<List<ApplicantGroupListModel>> GetListAsync(bool activeOnly = false);
    Task<HttpResponseMessage> AddNewGroupAsync(ApplicantGroupEditModel model);
    Task<HttpResponseMessage> AddApplicantToGroupAsync(int groupId, ApplicantGroupMembersModel model);
    Task<HttpResponseMessage> UpdateApplicantGroup(int groupId, ApplicantGroupEditModel model);
    Task<HttpResponseMessage> CreateSnapshot(int id);
    /// <summary>
    /// Takes a list of applicant ids, not a group id, so any set of applicants can receive the same
    /// hold.
    /// </summary>
    Task<HttpResponseMessage> AddGroupHold(List<int> applicantList, ApplicantHoldAddNewModel model);
    Task<HttpResponseMessage> UpdateSharedUsersToGroupAsync(int id, ApplicantGroupSharedUserEditModel model);
    Task<HttpResponseMessage> UpdateSharedRolesToGroupAsync(int id, ApplicantGroupSharedRoleEditModel model);
    Task<List<ApplicantGroupSharedUserListModel>> GetSharedUsersListAsync(int id);
    Task<List<ApplicantGroupSharedRoleListModel>> GetSharedRolesListAsync(int id);
}
