/*
 * Describes a general ledger account by code and name; both are required and non-empty, and they
 * are shown as Account Number and Account Name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

public class GeneralLedgerAccountModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    [Required(AllowEmptyStrings = false)]
    [DisplayName("Account Number")]
    public string Code { get; set; }

    [Required(AllowEmptyStrings = false)]
    [DisplayName("Account Name")]
    public string Name { get; set; }
}
