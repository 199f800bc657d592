/*
 * Fund kinds 1 to 9, matching the first nine FundType ids in GlobalConstants.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public enum FundType
{
    PellGrant = 1,
    Fws = 2,
    DirectLoan = 3,
    Seog = 4,
    StateGrant = 5,
    OtherGrant = 6,
    Scholarship = 7,
    PaymentPlan = 8,
    OtherLoan = 9,
}
