/*
 * Progress of a tax student process: a status and a quantity.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent;

public class TaxStudentProcessProgressModel
{
    public string Status { get; set; }

    public double Quantity{ get; set; }
}
