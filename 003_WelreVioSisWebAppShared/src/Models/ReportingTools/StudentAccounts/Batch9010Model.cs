/*
 * Describes one batch process row for a student-accounts report, with status and status date,
 * process type code and name, and the process settings kept as a raw JSON string.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.StudentAccounts;

public record Batch9010Model
{
    public int Id { get; set; }
    public string BatchId { get; set; }
    public string BatchName { get; set; }
    public string BatchStatus { get; set; }
    public DateTimeOffset BatchStatusDate { get; set; }
    public int BatchProcessType { get; set; }
    public string BatchProcessTypeName { get; set; }
    public int InstitutionId { get; set; }
    public string LastModifiedByPersonName { get; set; }
    public string CreatedByPersonName { get; set; }
    public string BatchProcessJson { get; set; }
}
