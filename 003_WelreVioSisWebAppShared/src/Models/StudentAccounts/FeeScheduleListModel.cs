/*
 * Lists a fee schedule by code and name, with its billing method id and name; the name defaults to
 * empty.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;


public class FeeScheduleListModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    public string Name { get; set; }

    public int BillingMethodId { get; set; }

    public string Code { get; set; }

    public string BillingMethodName { get; set; } = string.Empty;
}
