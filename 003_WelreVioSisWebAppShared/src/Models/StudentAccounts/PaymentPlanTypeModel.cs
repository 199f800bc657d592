/*
 * Identifying fields for a payment plan type: a numeric id plus an optional name and code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class PaymentPlanTypeModel : BaseCrudModel
    {
        public int Id { get; set; }

        public string? Name { get; set; }

        public string? Code { get; set; }
    }
}
