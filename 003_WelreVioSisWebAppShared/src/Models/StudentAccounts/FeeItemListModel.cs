/*
 * Lists a fee item by id, along with the id, name and code of its transaction type.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;


public class FeeItemListModel
{
    public int Id { get; set; }

    public int TransactionTypeId { get; set; }

    public string TransactionTypeName { get; set; }

    public string TransactionTypeCode { get; set; }
}
