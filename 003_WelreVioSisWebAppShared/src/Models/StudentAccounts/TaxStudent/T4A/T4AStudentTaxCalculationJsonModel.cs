/*
 * Holds a student's T4A calculated amount for box 105.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.T4A;

public class T4AStudentTaxCalculationJsonModel
{
    public double AmountBox105 { get; set; }
}
