/*
 * Adds role-action reads and saves, role and role-type lists, and a user's roles to the generic
 * CRUD contract over role list and edit models.
 */
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration.WorkflowModels;

namespace WelreVio.Sis.WebApp.Shared.Services.SystemConfiguration;

public interface IRolesService: ICrudService<RoleListModel, RoleModel>
{
    Task<List<RoleActionModel>?> GetRoleActionsAsync(int roleId);

    Task<HttpResponseMessage> SaveRoleActionsAsync(int id, RoleActionsModel model);
    Task<List<RoleModel>> GetRoles();

    Task<List<GenericTypeModel>?> GetRoleTypes();
    Task<List<RoleModel>?> GetUserRoles(int id);
}
