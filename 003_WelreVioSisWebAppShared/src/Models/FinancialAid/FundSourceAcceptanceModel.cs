/*
 * Carries one fund source's id, gross amount and status id for acceptance.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class FundSourceAcceptanceModel
    {
        public int Id { get; set; }
        public decimal GrossAmount { get; set; }
        public int FundSourceStatusId { get; set; }
    }
}
