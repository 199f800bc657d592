/*
 * Holds student account settings; as a record, two instances with equal property values compare
 * equal.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public record GeneralSettingsModel
{
    public int AccountingSystemId { get; set; }

    public string AccountFormat { get; set; } = string.Empty;

    public int RevenueEarningUnits { get; set; } = 1;

    public bool AutoCancelPaymentPlanOnDrop { get; set; }
}
