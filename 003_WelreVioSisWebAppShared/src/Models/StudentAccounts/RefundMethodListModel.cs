/*
 * Summary row for listing refund methods: id, code, name and full-refund days, without the percent
 * and transaction-type lists.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class RefundMethodListModel : BaseCrudModel
    {
        public int Id { get; set; }
        public string? Code { get; set; }
        public string? Name { get; set; }
        public int FullRefundDays { get; set; }
    }
}
