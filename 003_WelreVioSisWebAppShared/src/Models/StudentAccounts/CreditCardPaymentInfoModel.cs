/*
 * Collects a card payment: amount, cardholder name, number, security code, expiry, billing zip,
 * payment option and type, and whether it goes on account or to a pay plan.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class CreditCardPaymentInfoModel
{
    /// <summary>
    /// Amounts below 1 or above 50000 fail validation.
    /// </summary>
    [Required]
    [Range(1, 50000)]
    public decimal Amount { get; set; }

    /// <summary>
    /// With AllowEmptyStrings false, the empty default fails, so each of these text fields must be
    /// filled.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    [Required(AllowEmptyStrings = false)]
    public string Number { get; set; } = string.Empty;

    [Required(AllowEmptyStrings = false)]
    public string SecurityCode { get; set; } = string.Empty;

    public string Description { get; set; }

    public bool PayOnAccount { get; set; }

    public int? PayPlanId { get; set; }

    /// <summary>
    /// Only 1, 2 or 3 are valid, so the default 0 fails.
    /// </summary>
    [Required]
    [Range(1, 3)]
    public int PaymentOption { get; set; }

    public int PaymentType { get; set; }

    [Required]
    [Range(1, 12)]
    public int ExpireMonth { get; set; }

    /// <summary>
    /// Years 2022 through 2099 pass; anything outside that span fails.
    /// </summary>
    [Required]
    [Range(2022, 2099)]
    public int ExpireYear { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string BillingZipCode { get; set; } = string.Empty;
}
