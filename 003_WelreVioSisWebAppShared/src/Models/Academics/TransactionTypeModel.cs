/*
 * Pairs a record id and a transaction type id with a decimal rate.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class TransactionTypeModel
{
    public int Id { get; set; }
    public int TransactionTypeId { get; set; }
    public decimal Rate { get; set; }
}
