/*
 * Holds one student's stored Report9010 result within a batch: charges, payments, refunds,
 * adjustments, funding amounts, numerator, denominator and percentage.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.StudentAccounts;
public record Student9010ResultModel
{
    public int Id { get; set; }
    public int BatchId { get; set; }
    public int StudentId { get; set; }
    public int InstitutionId { get; set; }
    public string CreatedByUser { get; set; }
    public string StudentName { get; set; }
    public decimal TotalCharges { get; set; }
    public decimal TotalPayments { get; set; }
    public decimal CarryOverBalance { get; set; }
    public decimal Refunds { get; set; }
    public decimal RevenueAdjustments { get; set; }
    public decimal ChargeAdjustments { get; set; }
    public decimal NonFederal { get; set; }
    public decimal TitleIV { get; set; }
    public decimal NonTitleIV { get; set; }
    public decimal OtherReceiptsAmount { get; set; }
    public decimal Denominator { get; set; }
    public decimal Numerator { get; set; }
    /// <summary>
    /// StudentPercentage is stored, not computed, so it matches Numerator and Denominator only if
    /// the writer keeps them consistent.
    /// </summary>
    public decimal StudentPercentage { get; set; }
}
