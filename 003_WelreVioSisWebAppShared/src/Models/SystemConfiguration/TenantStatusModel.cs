namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    /// <summary>
    /// The tenant's state after a sync.
    /// </summary>
    public class TenantStatusModel
    {
        public string? Name { get; set; }
        public bool IsConfigured { get; set; }
        public bool UserIsAdministrator { get; set; }
    }
}
