/*
 * Edit form for a refund method: code and name, full-refund days, and an optional processing fee
 * with the transaction type it uses. It also holds two child lists, both starting empty.
 * RefundMethodPercentModel rows each pair enrollment-percent and day limits with a refund percent
 * and a pro-rata flag. RefundMethodTransactionTypeModel rows name the linked transaction types.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class RefundMethodEditModel : BaseCrudModel
    {
        public int Id { get; set; }

        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; } = null!;

        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; } = null!;

        public int FullRefundDays { get; set; }

        public string? RefundMethodPeriod { get; set; }
        public string? UseDateField { get; set; }
        public decimal? ProcessingFee { get; set; }
        public int? ProcessingFeeTransactionTypeId { get; set; }

        public List<RefundMethodPercentModel> RefundMethodPercents { get; set; } = [];
        public List<RefundMethodTransactionTypeModel> RefundMethodTransactionTypes { get; set; } = [];
    }

    public class RefundMethodPercentModel
    {
        public int Id { get; set; }
        public int RefundMethodModelId { get; set; }
        /// <summary>
        /// Both percentages in a row are checked against 0 to 100 inclusive.
        /// </summary>
        [Range(0, 100)]
        public decimal MaxEnrollPercent { get; set; }
        public int MaxDaysComplete { get; set; }
        public bool IsProrata { get; set; }
        [Range(0, 100)]
        public decimal PercentToRefund { get; set; }
    }

    public class RefundMethodTransactionTypeModel
    {
        public int Id { get; set; }
        public int TransactionTypeId { get; set; }
        public string? TransactionTypeCode { get; set; }
        public string? TransactionTypeName { get; set; }
    }
}
