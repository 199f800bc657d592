/*
 * Outcome of a single tax student call: record id, message and success flag.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.ResponseModel;

public class TaxStudentResponse
{
    public int Id { get; set; }

    public string Message { get; set; }

    public bool IsSuccess { get; set; }
}
