/*
 * Module ids run 1 to 10 with no gaps, so default(SystemModule) is 0, which has no name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

public enum SystemModule
{
    Academics = 1,
    Admissions = 2,
    CareerServices = 3,
    Communications = 4,
    DocumentManagement = 5,
    Facilities = 6,
    FinancialAid = 7,
    StudentAccounts = 8,
    StudentPortal = 9,
    SystemConfiguration = 10
}
