namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    /// <summary>
    /// A student's scheduled disbursement, offered as a payment choice.
    /// </summary>
    public class StudentScheduledDisbursementsModel
    {
        public int Id { get; set; }
        public int ScheduledDisbursementId { get; set; }
        public string ScheduledDisbursementName { get; set; }
        public int FundTypeId { get; set; }
        public string StudentPaymentType { get; set; }
        public int TransactionCodeId { get; set; }
        public decimal ScheduledAmount { get; set; }
    }
}
