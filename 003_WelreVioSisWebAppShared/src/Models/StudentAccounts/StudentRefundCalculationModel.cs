/*
 * Shapes a refund calculation as a three-level tree. StudentRefundCalculationModel is the run,
 * with its status, period, term, the user who ran it and the date. It holds a list of
 * StudentRefundCalculationMethodModel results, each with a date range, totals, amounts due either
 * way and an IsSelected flag. Each result in turn holds charge and payment lines. Children refer
 * back through RefundCalculationId and RefundMethodCalculationId, and every list starts empty
 * rather than null.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class StudentRefundCalculationModel
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public string? Status { get; set; }
        public string? StatusName { get; set; }
        public DateTime CalculationDate { get; set; }
        public string? RefundPeriod { get; set; }
        public string? RefundPeriodName { get; set; }
        public int? TermId { get; set; }
        public string? CalculatedByUserName { get; set; }

        /// <summary>
        /// Empty by default, so a calculation with no methods serializes as an empty array rather
        /// than null.
        /// </summary>
        public List<StudentRefundCalculationMethodModel> Calculations { get; set; } = [];
    }

    public class StudentRefundCalculationMethodModel
    {
        public int RefundCalculationId { get; set; }
        public int Id { get; set; }
        public string MethodName { get; set; } = null!;
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal Adjustments { get; set; }
        public decimal NetAmount { get; set; }
        public decimal AmountDueToStudent { get; set; }
        public decimal AmountDueFromStudent { get; set; }

        public bool IsSelected { get; set; }

        public List<StudentRefundChargeModel> Charges { get; set; } = [];
        public List<StudentRefundPaymentModel> Payments { get; set; } = [];
    }

    public class StudentRefundChargeModel
    {
        public int Id { get; set; }
        public int RefundMethodCalculationId { get; set; }
        public int TransactionTypeId { get; set; }
        public string? TransactionTypeName { get; set; }
        /// <summary>
        /// This id is nullable here, while the payment line's AccountLedgerTransactionId is not, so
        /// a charge line may have no ledger entry behind it.
        /// </summary>
        public int? AccountLedgerTransactionId { get; set; }
        public bool IsRefundable { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal Adjustment { get; set; }
        public decimal NetAmount { get; set; }
    }

    public class StudentRefundPaymentModel
    {
        public int Id { get; set; }
        public int RefundMethodCalculationId { get; set; }
        public int TransactionTypeId { get; set; }
        public string? TransactionTypeName { get; set; }
        public int AccountLedgerTransactionId { get; set; }
        public bool IsRefundable { get; set; }
        public decimal TotalAmount { get; set; }
        public decimal Adjustment { get; set; }
        public decimal NetAmount { get; set; }
    }
}
