/*
 * Describes one revenue entry: its transaction date and the as-of date for earnings, the amount,
 * how much is earned and the balance left. It also gives total and earned unit counts, with the
 * type and term names for display.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class RevenueTransactionModel
    {
        public int Id { get; set; }

        public DateOnly TransactionDate { get; set; }
        public DateOnly EarnAsOfDate { get; set; }

        public decimal Amount { get; set; }
        public decimal Earned { get; set; }
        public decimal Balance { get; set; }

        public int TransactionTypeId { get; set; }
        public string? TransactionTypeName { get; set; }

        public string? RecordType { get; set; }

        public decimal TotalUnits { get; set; }
        public decimal UnitsEarned { get; set; }

        public string? TermName { get; set; }
    }
}
