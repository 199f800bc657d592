/*
 * Reusable transaction description with a name, code and text. Each of these fails Required when
 * null, empty or whitespace, because Required disallows empty strings by default. It also lists
 * the linked transaction types, starting empty.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class TransactionDescriptionModel : BaseCrudModel
    {
        public int Id { get; set; }

        [Required]
        public string Name { get; set; } = null!;

        [Required]
        public string Code { get; set; } = null!;

        [Required]
        public string Description { get; set; } = null!;

        public bool IsActive { get; set; }

        public List<TransactionTypeListModel> TransactionTypes { get; set; } = [];
    }
}
