/*
 * Describes one tax student process: taxation year, institution, process type, settings as a raw
 * JSON string, status, email and notification options, total student count and timestamps.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent;

public class TaxStudentProcessModel
{
    public int Id { get; set; }
    public int TenantId { get; set; }
    /// <summary>
    /// Allows up to 4 characters, such as a four-digit year.
    /// </summary>
    [MaxLength(4)]
    public string TaxationYear { get; set; }
    public int InstitutionId { get; set; }
    public string TaxProcessType { get; set; }
    public string TaxProcessInformationJson { get; set; }
    public string Status { get; set; }
    public bool SendEmail { get; set; }
    public int? EmailDefinitionId { get; set; }
    public bool SendNotification { get; set; } 
    public string? NotificationMessage { get; set; }
    public int TotalTaxStudentCount { get; set; }
    public DateTimeOffset DateAdded { get; set; }
    public DateTimeOffset DateLastModified { get; set; }
}
