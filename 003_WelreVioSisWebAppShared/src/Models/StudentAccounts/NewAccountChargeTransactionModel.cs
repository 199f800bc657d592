/*
 * Collects a new charge for a student account: date, amount, description, transaction type, term
 * and an optional reference.
 */
using System.ComponentModel.DataAnnotations;
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts;

public class NewAccountChargeTransactionModel
{
    public int StudentId { get; set; }

    /// <summary>
    /// The internal setter means code outside this assembly can set the date only through
    /// TransactionDateTime.
    /// </summary>
    public DateOnly TransactionDate { get; internal set; }

    /// <summary>
    /// The getter returns midnight of TransactionDate, and the setter keeps only the day, so 15:30
    /// reads back as 00:00.
    /// </summary>
    [Required]
    public DateTime TransactionDateTime
    {
        get => TransactionDate.ToDateTime(TimeOnly.MinValue);
        set => TransactionDate = DateOnly.FromDateTime(value);
    }

    [Required]
    public decimal Amount { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Description { get; set; } = string.Empty;

    /// <summary>
    /// The Range rejects the default 0, so both a transaction type and a term must be chosen.
    /// </summary>
    [Required]
    [Range(1, int.MaxValue)]
    public int TransactionTypeId { get; set; }

    [Required]
    [Range(1, int.MaxValue)]
    public int TermId { get; set; }

    public string ReferenceNumber { get; set; } = string.Empty;
}
