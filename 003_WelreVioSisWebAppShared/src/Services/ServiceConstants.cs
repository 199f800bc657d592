/*
 * Collects the string keys and defaults shared across the app. These cover the application name,
 * language, institution and tenant keys, portal and report URLs, developer mode, the auth policy,
 * campus and term, student menu state, and the dashboard widget toggles.
 */
namespace WelreVio.Sis.WebApp.Shared.Services
{
    public class ServiceConstants
    {
        public const string AppName = "S1S";

        public const string LanguageKey = "Language";
        /// <summary>
        /// Fallback culture name, used alongside LanguageKey.
        /// </summary>
        public const string DefaultLanguage = "en-US";

        public const string InstitutionKey = "Institution";
        public const string UniqueKey = "UniqueTenantKey";

        /// <summary>
        /// nameof makes each of these values equal to the constant's own name, so PortalUrlKey is
        /// the string "PortalUrlKey". Renaming the constant changes the key it yields.
        /// </summary>
        public const string PortalUrlKey = nameof(PortalUrlKey);
        public const string ReportUrlKey = nameof(ReportUrlKey);
        public const string TenantIdKey = nameof(TenantIdKey);

        public const string DevModeKey = "DeveloperMode";
        public const string AuthPolicyKey = "AuthPolicy";
        
        public const string CampusKey = "Campus";
        public const string TermKey = "Term";
        
        public const string LastStudentMenu = nameof(LastStudentMenu);
        public const string StudentDrawerState = nameof(StudentDrawerState);
        
        /// <summary>
        /// Every dashboard key shares the dashboard.show prefix, with one key per widget.
        /// </summary>
        public const string DashboardProfile = "dashboard.showProfile";
        public const string DashboardNotifications = "dashboard.showNotifications";
        public const string DashboardAnnouncements = "dashboard.showAnnouncements";
        public const string DashboardClasses = "dashboard.showClasses";
        public const string DashboardAdvising = "dashboard.showAdvising";
        public const string DashboardRecentStudents = "dashboard.showRecentStudents";
        public const string DashboardSchoolCalendar = "dashboard.showSchoolCalendar";
    }
}
