/*
 * Pairs a fee schedule with one transaction type and holds its rate rows; the list starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class FeeScheduleTransactionTypeModel
{
    public int Id { get; set; }

    /// <summary>
    /// An int is never null, so this passes validation even at 0.
    /// </summary>
    [Required]
    public int TransactionTypeId { get; set; }

    public string TransactionTypeName { get; set; }

    public string FeeScheduledName { get; set; }

    public List<FeeScheduleTransactionTypeRateModel> Rates { get; set; } = new();
}
