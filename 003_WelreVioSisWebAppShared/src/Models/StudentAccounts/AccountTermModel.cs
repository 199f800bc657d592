/*
 * Per-term part of a student account: balance and totals, plus the term's transactions and
 * expected funding, both lists starting empty.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class AccountTermModel
    {
        public int TermId { get; set; }

        public string? TermName { get; set; }

        public string? TermCode { get; set; }
        public decimal Balance { get; set; }

        public decimal TotalCharges { get; set; }

        public decimal TotalPayments { get; set; }

        public List<AccountTransactionModel> Transactions { get; set; } = [];

        public List<ExpectedDisbursementModel> ExpectedTermFunding { get; set; } = [];
    }
}
