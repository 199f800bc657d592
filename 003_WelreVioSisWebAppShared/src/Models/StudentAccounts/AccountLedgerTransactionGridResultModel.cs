/*
 * Flat row for a grid of ledger transactions. Each row joins person names, term, campus, program,
 * status and advisor names onto one charge or payment.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class AccountLedgerTransactionGridResultModel
{
    public string? Name { get; set; }

    public string LastName { get; set; }

    public string FirstName { get; set; }

    public string PreferredName { get; set; }

    /// <summary>
    /// A DateTime view over TransactionDate, which is where the value is kept. Reading gives
    /// midnight of that day. Writing drops the time, so a value of 14:30 reads back as 00:00 on the
    /// same day.
    /// </summary>
    public DateTime TransactionDateTime
    {
        get { return TransactionDate.ToDateTime(TimeOnly.MinValue); }
        set { TransactionDate = DateOnly.FromDateTime(value); }
    }
    /// <summary>
    /// Backing value for TransactionDateTime; setting either property changes both.
    /// </summary>
    public DateOnly TransactionDate { get; set; }

    /// <summary>
    /// As "{Trans Type Description} #{Receipt\Charge Number}
    /// </summary>
    public string TransactionType { get; set; }

    /// <summary>
    /// "#{Receipt\Charge Number}"
    /// </summary>
    public int TransactionNumber { get; set; }

    public string Description { get; set; }

    public string? ReferenceNumber { get; set; }

    public decimal ChargeAmount { get; set; }

    public decimal PaymentAmount { get; set; }

    public string Term { get; set; }

    public string StartTerm { get; set; }

    public string Campus { get; set; }

    public string Status { get; set; }

    public string Program { get; set; }

    public string? Notes { get; set; }

    public string ChargeOrPayment { get; set; }

    public int Id { get; set; }

    public int PersonId { get; set; }

    public int? StudentId { get; set; }

    public int TermId { get; set; }

    public int TransactionTypeId { get; set; }

    public string? StudentIdentifier { get; set; }

    public string? AdmissionsAdvisor { get; set; }

    public string? AcademicsAdvisor { get; set; }

    public string? CareerServicesAdvisor { get; set; }

    public string? FinancialAidAdvisor { get; set; }

    public string? InternationalAdvisor { get; set; }

    public string? StudentAccountAdvisor { get; set; }


}
