/*
 * Chooses between a weekly and a monthly pattern; Weekly is 0 and so the default.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public enum PatternTypeEnum
    {
        Weekly,
        Monthly
    }
}
