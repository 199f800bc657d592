/*
 * Holds only an id and a name for one list entry.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class BankAccountListModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
