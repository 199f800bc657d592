/*
 * Input for voiding a transaction: optional notes and the void date. The date is entered through
 * TransactionDateTime, which stores only the day and reads back as midnight.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts
{
    public class VoidTransactionModel
    {
        public string? Notes { get; set; }
        public DateOnly TransactionDate { get; internal set; }

        [Required]
        public DateTime TransactionDateTime
        {
            get => TransactionDate.ToDateTime(new TimeOnly());
            set => TransactionDate = DateOnly.FromDateTime(value);
        }
    }
}
