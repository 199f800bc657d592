/*
 * Describes one student within a tax process: tenant, institution, process, student and person
 * ids, an optional documentation request id, demographic and tax calculation JSON as raw strings,
 * status, message, and flags for document generated and sent.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent;

public class TaxStudentModel
{
    public int Id { get; set; }
    public int TenantId { get; set; }
    public int InstitutionId { get; set; }
    public int TaxStudentProcessId { get; set; }
    public int StudentId { get; set; }
    public int PersonId { get; set; }
    public int? DocumentationRequestId { get; set; }
    public string StudentDemographicJson { get; set; }
    public string StudentTaxCalculationJson { get; set; }
    public string Status { get; set; }
    public string Message { get; set; }
    public bool IsDocumentGenerated { get; set; }
    public bool IsDocumentSent { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string StudentIdentifier { get; set; }
    public DateTimeOffset DateAdded { get; set; }
    public DateTimeOffset DateLastModified { get; set; }
}
