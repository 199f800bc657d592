/*
 * Extends the user CRUD contract with institution membership, role assignment per institution,
 * searches and settings. Roles are keyed by both user id and institution id, so SaveUserRolesAsync
 * and GetRolesAsync need the same pair. Membership changes and role saves return a bare Task, so
 * no response reaches the caller.
 */
using WelreVio.Sis.WebApp.Shared.Models.DocumentManagement;
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IUsersService : ICrudService<UserListModel, UserModel>
{
    Task AddUserToInstitutionAsync(int userId,
        int institutionId);

    Task RemoveUserFromInstitutionAsync(int userId,
        int institutionId);

    Task<List<InstitutionModel>?> GetInstitutionsAsync(int userId);

    Task SaveUserRolesAsync(int userId,
        int institutionId,
        List<int> roleIds);

    Task<List<InstitutionRoleModel>?> GetRolesAsync(int userId,
        int institutionId);

    Task<List<AdvisorEditModel>?> GetUsersByRoleTypeAsync(int roleId, int userId = 0);

    Task<List<UserListModel>?> SearchAsync(UserSearchRequest item);

    Task<List<UserListModel>?> GetTopAsync(int amount);

    Task<List<UserSettingModel>?> GetSettingsAsync(int id);
    
    Task<List<UserSettingModel>?> GetSettingsAsync();
}
