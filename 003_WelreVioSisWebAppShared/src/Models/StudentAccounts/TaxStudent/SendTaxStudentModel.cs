/*
 * Sending options for one tax student process: email with an optional definition id, and a
 * notification with optional text.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent;

public class SendTaxStudentModel
{
    public int TaxStudentProcessId { get; set; }

    public bool SendEmail { get; set; }

    public int? EmailDefinitionId { get; set; }

    public bool SendNotification { get; set; }

    public string? NotificationMessage { get; set; }
}
