/*
 * Outcome of a batch tax student call: success flag, message and id count.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.ResponseModel;

public class BatchTaxStudentResponse
{
    public int IdsCount { get; set; }

    public string Message { get; set; }

    public bool IsSuccess { get; set; }
}
