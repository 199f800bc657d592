/*
 * Carries a campus TaxpayerId and TccNumber for 1098-T reporting.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;
public class Campus1098TReportingModel
{
    public string TaxpayerId { get; set; }

    public string TccNumber { get; set; }
}
