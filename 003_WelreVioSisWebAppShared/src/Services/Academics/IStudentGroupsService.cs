/*
 * Extends the generic student group CRUD contract with member reads and additions, snapshots,
 * group holds, and sharing with users and roles. Writes return raw HTTP responses for the caller
 * to check, while reads return typed lists.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IStudentGroupsService : ICrudService<StudentGroupListModel, StudentGroupEditModel>
{
    Task<List<StudentGroupMemberListModel>> GetGroupMembersAsync(int groupId);
    Task<List<StudentGroupListModel>> GetListAsync(bool activeOnly = false);
    Task<HttpResponseMessage> AddNewGroupAsync(StudentGroupEditModel model);
    Task<HttpResponseMessage> AddStudentToGroupAsync(int groupId, StudentGroupMembersModel model);
    Task<HttpResponseMessage> UpdateStudentGroup(int groupId, StudentGroupEditModel studentGroupModel);
    Task<HttpResponseMessage> DeleteStudentGroupAsync(int id);
    Task<HttpResponseMessage> CreateSnapshot(int id);
    /// <summary>
    /// Takes a list of student ids rather than a group id, paired with a single hold model.
    /// </summary>
    Task<HttpResponseMessage> AddGroupHold(List<int> studentList, StudentHoldAddNewModel model);
    /// <summary>
    /// Sharing with users and sharing with roles are separate calls, each taking the group id and
    /// its own edit model.
    /// </summary>
    Task<HttpResponseMessage> UpdateSharedUsersToGroupAsync(int id, StudentGroupSharedUserEditModel model);
    Task<HttpResponseMessage> UpdateSharedRolesToGroupAsync(int id, StudentGroupSharedRoleEditModel model);
    Task<List<StudentGroupSharedUserListModel>> GetSharedUsersListAsync(int id);
    Task<List<StudentGroupSharedRoleListModel>> GetSharedRolesListAsync(int id);
}
