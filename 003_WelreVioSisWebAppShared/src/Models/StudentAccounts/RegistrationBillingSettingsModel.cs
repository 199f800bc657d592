/*
 * Billing run settings declared as a record, so two instances compare equal when all six values
 * match. Every flag starts true except NotifyOtherGroup.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public record RegistrationBillingSettingsModel
    {
        public bool RunDaily { get; set; } = true;
        public bool RunRealTime { get; set; } = true;
        public bool NotifyAdmins { get; set; } = true;
        public bool NotifyOtherGroup { get; set; } = false;
        public int OtherGroupId { get; set; }
        public bool IsEnabled { get; set; } = true;
    }
}
