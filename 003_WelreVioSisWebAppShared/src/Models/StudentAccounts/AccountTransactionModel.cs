namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

/// <summary>
/// Represents a single transaction for a given ledger
/// </summary>
public class AccountTransactionModel
{
    public DateTime TransactionDate { get; set; }

    public DateTime? DueDate { get; set; }

    public decimal ChargeAmount { get; set; }

    public decimal PaymentAmount { get; set; }

    /// <summary>
    /// Links the transaction to AccountLedgerModel.Id.
    /// </summary>
    public int AccountLedgerId { get; set; }
    
    public int Id { get; set; }


    public int TermId { get; set; }
		
    public int TransactionNumber { get; set; }
		
    public int TransactionTypeId { get; set; }
		
    /// <summary>
    /// Null when the transaction has no invoice.
    /// </summary>
    public int? InvoiceId { get; set; }
		
    public string? ChargeOrPayment { get; set; }
		
    public string? Description { get; set; }

    public string? Notes { get; set; }
		
    public string? InvoiceNumber { get; set; }
		
    public string? TermCode { get; set; }
		
    public string? TermName { get; set; }

    /// <summary>
    /// Not nullable; DateTime.MinValue when unset.
    /// </summary>
    public DateTime TermStartDate { get; set; }
		
    public string? TransactionTypeCode { get; set; }
		
    public string? TransactionTypeName { get; set; }

    /// <summary>
    /// ReferenceNumber
    /// </summary>
    public string? ReferenceNumber { get; set; }

    public decimal Balance { get; set; }

    /// <summary>
    /// Nullable, separate from Balance; null when not computed.
    /// </summary>
    public decimal? CalculatedBalance { get; set; }

    public bool IsFinancialAid { get; set; }

    public int? StudentId { get; set; }

    /// <summary>
    /// The related program to the term
    /// </summary>
    public string? ProgramName { get; set; }
    
    /// <summary>
    /// The related program to the term
    /// </summary>
    public string? CampusName { get; set; }
    
    /// <summary>
    /// The related academic year to the term
    /// </summary>
    public string? StudentAcademicYearName { get; set; }

    /// <summary>
    /// CreatedByPersonName
    /// </summary>
    public string? CreatedByPersonName { get; set; }
		
    /// <summary>
    /// IsVoided
    /// </summary>
    public bool IsVoided { get; set; }
		
    /// <summary>
    /// IsRefund
    /// </summary>
    public bool IsRefund { get; set; }

    /// <summary>
    /// Null when no payment provider is recorded.
    /// </summary>
    public int? PaymentProviderId { get; set; }
}
