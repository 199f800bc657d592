/*
 * Describes one charge to post for a group of students: the group, date, description, amount,
 * transaction type and term. It also carries a list of student ids that starts empty rather than
 * null.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class NewBatchAccountChargeTransactionModel
    {
        [Required]
        public int StudentGroupId { get; set; }

        [Required]
        public DateTime TransactionDateTime
        {
            get => TransactionDate.ToDateTime(new TimeOnly());
            set => TransactionDate = DateOnly.FromDateTime(value);
        }

        public DateOnly TransactionDate { get; internal set; }

        [Required(AllowEmptyStrings = false)]
        public string Description { get; set; } = string.Empty;

        [Required]
        [Range(double.MinValue, double.MaxValue, ErrorMessage = "Transaction Amount is Required")]
        public decimal Amount { get; set; }

        /// <summary>
        /// A transaction type or term of 0 fails its range check. The amount's range spans every
        /// double value.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Transaction Type is Required")]
        public int TransactionTypeId { get; set; }

        [Required]
        [Range(1, int.MaxValue)]
        public int TermId { get; set; }

        public List<int> StudentIds { get; set; } = [];
    }
}
