/*
 * Holds one student's line in a statement processing batch. It carries balance and late fee
 * amounts beside their original values, posting flags, and optional links to a statement and a
 * documentation request.
 */
namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class StatementProcessingDetailModel
{
    public int Id { get; set; }
    public int BatchDetailId { get; set; }
    public int StudentId { get; set; }
    public string Fullname { get; set; }
    public string StudentIdentifier { get; set; }
    public string ProgramName { get; set; }
    public string StatusName { get; set; }
    public string CampusName { get; set; }
    public int? TransactionTypeId { get; set; }
    /// <summary>
    /// LateFeeAmount and Balance each sit beside an original copy, so a changed value can be
    /// compared with what was first loaded. Nothing in this type sets IsTransactionEdited from that
    /// comparison.
    /// </summary>
    public decimal? LateFeeAmount { get; set; }
    public decimal? OrigionalLateFeeAmount { get; set; }
    public decimal Balance { get; set; }
    public decimal OriginalBalance { get; set; }
    public int? TermId { get; set; }
    public string Description { get; set; }
    public string TermName { get; set; }
    public string TransactionType { get; set; }
    public bool IsTransactionEdited { get; set; }
    public bool IsOkToPost { get; set; }
    public decimal OkToPostAmount { get; set; }
    public int? StatementId { get; set; }
    public int? DocumentationRequestId { get; set; }
}
