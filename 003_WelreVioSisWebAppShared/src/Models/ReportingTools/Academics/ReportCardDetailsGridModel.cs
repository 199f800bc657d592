/*
 * Row for a report-card grid: student identity and status, the owning tenant and institution, a
 * process status integer and a documentation request ID.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics;
public class ReportCardDetailsGridModel
{
    public int Id { get; set; }
    public int ProcessStatus { get; set; }
    public string FullName { get; set; }
    public string StudentIdentifier { get; set; }
    public int StudentId { get; set; }
    public string StudentStatus { get; set; }
    public int TenantId { get; set; }
    public int InstitutionId { get; set; }
    public int DocumentationRequestId { get; set; }
}
