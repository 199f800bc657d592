/*
 * Plain data holder for an integer age value, its display name, a decimal amount and an Explode
 * flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class AdmissionsDepositsAgeModel
{
    public int AgeValue { get; set; }
    public decimal Amount { get; set; }
    public string AgeName { get; set; }
    public bool Explode { get; set; }
}
