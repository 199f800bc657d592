/*
 * Carries a single financial aid status string.
 */
namespace WelreVio.Sis.StudentPortal.SPA.Models;

public class FinancialModel
{
    public string FinancialAidStatus { get; set; }
}
