/*
 * Summarizes one general ledger export batch: its identifier, as-of date, status, who triggered it
 * and the exceptions found.
 */
namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class GeneralLedgerExportSummaryModel
{
    public int Id { get; set; }

    public int GeneralLedgerExportResultSummaryId { get; set; }

    public Guid BatchIdentifier { get; set; }

    public DateOnly AsOfDate { get; set; }

    // Sysdate
    public string StatusCode { get; set; }

    // Ref Table
    public string StatusName { get; set; }

    // Sysdate
    public string TriggeredBy { get; set; }

    // User Account
    public int? TriggeredByuserId { get; set; }

    public string FullName { get; set; }

    /// <summary>
    /// Starts empty, so a batch with no exceptions has an empty list rather than null.
    /// </summary>
    public List<GeneralLedgerExportExceptionModel> Exceptions { get; set; } = new();
}
