/*
 * Holds one student's transaction line within a registration billing batch, with student, term and
 * transaction type details beside the amount.
 */
namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class RegistrationBillingDetailModel
{
    public int BatchDetailId { get; set; }

    public int StudentId { get; set; }

    public string Fullname { get; set; }

    public string StudentIdentifier { get; set; }

    public string ProgramName { get; set; }

    public string StatusName { get; set; }

    public string CampusName { get; set; }

    public int TrxId { get; set; }

    public decimal TrxAmount { get; set; }

    public int TermId { get; set; }

    public string Description { get; set; }

    public string TermName { get; set; }

    public string TransactionType { get; set; }

    public int TransactionTypeId { get; set; }

    /// <summary>
    /// The edited, ok-to-post, exception and override flags and OkToPostAmount are plain settable
    /// values. Nothing here derives them from each other or from TrxAmount.
    /// </summary>
    public bool IsTransactionEdited { get; set; }

    public bool IsOkToPost { get; set; }

    public bool HasExceptions { get; set; }

    public bool ExceptionOverride { get; set; }

    public decimal OkToPostAmount { get; set; }
}
