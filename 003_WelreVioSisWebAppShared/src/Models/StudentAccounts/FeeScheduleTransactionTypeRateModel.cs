/*
 * Describes one rate row of a fee schedule transaction type: a required Low bound, an optional
 * High bound, and an optional flat amount, Rate, Per text and Over value.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class FeeScheduleTransactionTypeRateModel
{
    public int Id { get; set; }

    public string TransactionTypeName { get; set; }

    public int FeeScheduleTransactionTypeId { get; set; }

    [Required]
    public decimal Low { get; set; }

    public decimal? High { get; set; }

    public decimal? FlatAmount { get; set; }

    public decimal? Rate { get; set; }

    public string Per { get; set; }

    public decimal? Over { get; set; }
}
