namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
    /// <summary>
    /// Admissions settings record holding one init-only flag, AutoAssignAdmissionsAdvisor, which is
    /// false unless set.
    /// </summary>
    public record GeneralSettingsModel
    {
        public bool AutoAssignAdmissionsAdvisor { get; init; }
    }
}
