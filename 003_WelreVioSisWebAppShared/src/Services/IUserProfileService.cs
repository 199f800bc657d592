/*
 * User-profile contract covering portal login setup, the profile itself, named preferences and
 * their sharing with users and roles, and menu permission checks. Preference calls that return
 * HttpResponseMessage leave status handling to the caller.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    public interface IUserProfileService
    {
        Task SetupForPortalLogin(int portalUserId, int personId);
        Task<UserProfileModel?> GetProfileAsync();
        Task SaveProfileAsync(UserProfileModel userProfile);
        Task<UserPreferenceModel> GetPreferencesAsync();
        /// <summary>
        /// Takes a default value alongside the name, yet its result may still be null.
        /// </summary>
        Task<UserPreferenceItem?> GetPreferenceAsync(string name, string defaultValue);
        Task<List<UserPreferenceItem>> GetFilteredPreferenceListAsync(string startsWith);
        Task SetPreferenceAsync(string name, string value);
        /// <summary>
        /// Int overload of the setter; its value may be null.
        /// </summary>
        Task SetPreferenceAsync(string name, int? value);
        Task<bool> GetPreferenceSwitchAsync(string name);

        Task<HttpResponseMessage> SetSharedPreferenceAsync(int id, List<int> sharedUsers, List<int> sharedRoles);
        Task<HttpResponseMessage> DeletePreferenceAsync(int id);
        Task<HttpResponseMessage> DeletePreferenceByNameAsync(string name);

        /// <summary>
        /// Checks if the user has "Read" permission for the given menu item.
        /// </summary>
        /// <param name="menuItem"></param>
        /// <returns></returns>
        Task<bool> UserHasPermission(NavMenuItem menuItem);
        /// <summary>
        /// Overload that checks a child menu item together with its parent.
        /// </summary>
        Task<bool> UserHasPermission(NavMenuItem parentMenuItem, NavMenuItem childMenuItem);
        ApplicationActionItem? GetApplicationActions(string action);
        Task<List<UserListModel>?> GetPreferenceSharedUsersAsync(int appPreferenceId);
        Task<List<RoleListModel>?> GetPreferenceSharedRolesAsync(int appPreferenceId);
    }
}
