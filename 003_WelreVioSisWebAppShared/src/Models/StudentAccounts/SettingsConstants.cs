/*
 * Settings key strings, held as const values that are copied into callers at compile time. Each
 * value equals its constant name except GeneralSettings, which is General, and
 * RegistrationBillingSettings, which is RegistrationBilling.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public static class SettingsConstants
{
    public const string GeneralSettings = "General";
    public const string AccountingSystem = "AccountingSystem";

    public const string AccountFormat = "AccountFormat";

    public const string RevenueEarningUnits = "RevenueEarningUnits";

    public const string AutoCancelPaymentPlanOnDrop = "AutoCancelPaymentPlanOnDrop";

    // RegistrationBilling Settings
    public const string RegistrationBillingSettings = "RegistrationBilling";

    /// <summary>
    /// All six keys that follow start with RegBilling and repeat their constant names exactly.
    /// </summary>
    public const string RegBillingRunRealTime = "RegBillingRunRealTime";
    public const string RegBillingRunDaily = "RegBillingRunDaily";
    public const string RegBillingNotifyAdmins = "RegBillingNotifyAdmins";
    public const string RegBillingNotifyOtherGroup = "RegBillingNotifyOtherGroup";
    public const string RegBillingOtherGroupId = "RegBillingOtherGroupId";
    public const string RegBillingIsEnabled = "RegBillingIsEnabled";
}
