/*
 * Values 0 to 3, so an unset field defaults to SemiMonthly.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public enum PaymentFrequencyType
{
    SemiMonthly = 0,
    Monthly = 1,
    Quarterly = 2,
    Days = 3,
}
