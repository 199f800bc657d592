/*
 * Answers the shared user-preference contract for a student by deriving the values from the
 * student's profile, fetched from the "Profile" endpoint of the portal API. The profile is cached
 * in a static field. GetPreferencesAsync always refetches and replaces it, while
 * GetPreferenceAsync fetches only when nothing is cached yet. Both read the profile's default
 * enrollment. The permission checks grant everything, the string SetPreferenceAsync does nothing,
 * and the other preference, sharing and profile members throw NotImplementedException.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;
using WelreVio.Sis.WebApp.Shared.Services;
using System.Net.Http.Json;
using WelreVio.Sis.WebApp.Shared.Models.Student;

namespace WelreVio.Sis.StudentPortal.SPA.Services
{
    public class UserProfileService : IUserProfileService
    {
        private readonly HttpClient _client;
        /// <summary>
        /// Static, so one cached profile is shared by every instance of this service. It changes
        /// only when GetPreferencesAsync runs or when the first GetPreferenceAsync finds it empty.
        /// </summary>
        private static StudentProfileModel _studentProfile;
        public UserProfileService(IHttpClientFactory httpClientFactory)
        {
            _client = httpClientFactory.CreateClient("StudentPortalAPI");
        }

        public async Task<List<UserPreferenceItem>> GetFilteredPreferenceListAsync(string startsWith)
        {
            // Returns an empty list for any startsWith value, so filtered preference lookups never
            // find entries.
            return await Task.FromResult(new List<UserPreferenceItem>());
        }

        /// <summary>
        /// Loads the profile on first use when GetPreferencesAsync has not run yet.
        /// </summary>
        public async Task<UserPreferenceItem> GetPreferenceAsync(string name, string defaultValue)
        {
            // Once a profile is cached, later calls reuse it without a request until
            // GetPreferencesAsync replaces it.
            _studentProfile ??= await _client.GetFromJsonAsync<StudentProfileModel>("Profile");
            var defaultStudentEnrollment = _studentProfile.GetDefaultStudentEnrollment();
            UserPreferenceItem result;
            // A string switch compares names exactly and is case-sensitive, so "campus" does not
            // match "Campus" and falls through to the default branch.
            switch (name)
            {
                case "Campus":
                    // Numeric ids are returned as text; for example, CampusId 4 gives Value "4".
                    result = new UserPreferenceItem{Name=name, Value = defaultStudentEnrollment.CampusId.ToString() };
                    break;
                case "Institution":
                    result = new UserPreferenceItem { Name = name, Value = defaultStudentEnrollment.InstitutionId.ToString() };
                    break;
                case "CampusName":
                    result = new UserPreferenceItem { Name = name, Value = defaultStudentEnrollment.CampusName };
                    break;
                default:
                    // Any name not listed above returns the caller's defaultValue unchanged, with
                    // nothing read from the profile.
                    result = new UserPreferenceItem { Name = name, Value = defaultValue };
                    break;
            }

            // The result is already computed, so wrapping it in Task.FromResult performs no
            // further I/O.
            return await  Task.FromResult(result);
        }

        public async Task<UserPreferenceModel> GetPreferencesAsync()
        {
            // Always fetches, even when a profile is cached, and overwrites the static cache so
            // later GetPreferenceAsync calls see this copy.
            _studentProfile = await _client.GetFromJsonAsync<StudentProfileModel>("Profile");
            var defaultStudentEnrollment = _studentProfile.GetDefaultStudentEnrollment();
            return new UserPreferenceModel
            {
                DefaultCampusId = defaultStudentEnrollment.CampusId,
                DefaultInstitutionId = defaultStudentEnrollment.InstitutionId,
                DefaultCampusName = defaultStudentEnrollment.CampusName
            };
        }

        public async Task<bool> UserHasPermission(NavMenuItem menuItem)
        {
            // Every menu item is reported as permitted, whatever it is.
            return await Task.FromResult(true);
        }

        public async Task<bool> UserHasPermission(NavMenuItem parentMenuItem, NavMenuItem childMenuItem)
        {
            // Grants every parent and child pair, in line with the single-item overload.
            return await Task.FromResult(true);
        }

        public Task<HttpResponseMessage> DeletePreferenceAsync(int id)
        {
            throw new NotImplementedException();
        }

        public Task<HttpResponseMessage> DeletePreferenceByNameAsync(string name)
        {
            throw new NotImplementedException();
        }

        public ApplicationActionItem? GetApplicationActions(string action)
        {
            throw new NotImplementedException();
        }

        public Task<List<RoleListModel>?> GetPreferenceSharedRolesAsync(int appPreferenceId)
        {
            throw new NotImplementedException();
        }

        public Task<List<UserListModel>?> GetPreferenceSharedUsersAsync(int appPreferenceId)
        {
            throw new NotImplementedException();
        }

        public Task<bool> GetPreferenceSwitchAsync(string name)
        {
            throw new NotImplementedException();
        }

        public Task<UserProfileModel?> GetProfileAsync()
        {
            throw new NotImplementedException();
        }

        public Task SaveProfileAsync(UserProfileModel userProfile)
        {
            throw new NotImplementedException();
        }

        public Task SetPreferenceAsync(string name, int? value)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Portal preferences come from the student's default enrollment, so nothing is stored.
        /// </summary>
        public Task SetPreferenceAsync(string name, string value)
        {
            return Task.CompletedTask;
        }

        public Task<HttpResponseMessage> SetSharedPreferenceAsync(int id, List<int> sharedUsers, List<int> sharedRoles)
        {
            throw new NotImplementedException();
        }

        public Task SetupForPortalLogin(int portalUserId, int personId)
        {
            throw new NotImplementedException();
        }
    }

}
