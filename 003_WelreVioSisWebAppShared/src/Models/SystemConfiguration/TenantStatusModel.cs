namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class TenantStatusModel
    {
        public bool IsConfigured { get; set; }
        public bool UserIsAdministrator { get; set; }
        public string? Name { get; set; }
    }
}
