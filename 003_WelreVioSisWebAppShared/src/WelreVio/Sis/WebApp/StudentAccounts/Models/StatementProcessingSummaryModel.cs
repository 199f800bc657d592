/*
 * Summarizes a statement processing batch: its identifiers, timing, status and trigger, the as-of
 * date and late-fee settings it ran with, and its detail lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class StatementProcessingSummaryModel
{
    public int Id { get; set; }

    public Guid BatchIdentifier { get; set; }

    // Sysdate (UTC)
    public DateTimeOffset DateStarted { get; set; }

    // Sysdate (UTC)
    public DateTimeOffset? DateCompleted { get; set; }

    [Required]
    public DateOnly AsOfDate { get; set; }

    /// <summary>
    /// Late-fee percent, maximum, minimum and transaction type are all nullable, and this type
    /// applies no bounds or defaults to them.
    /// </summary>
    public decimal? LateFeePercent { get; set; }

    public decimal? MaxLateFee { get; set; }

    public decimal? MinLateFee { get; set; }

    public int? LateFeeTransactionTypeId { get; set; }

    // Sysdate
    public string StatusCode { get; set; }

    // Ref Table
    public string StatusName { get; set; }

    // Sysdate
    public int? TriggeredByuserId { get; set; }

    public string FullName { get; set; }

    public int? TermId { get; set; }

    public string TermName { get; set; }

    /// <summary>
    /// ReferenceNumber is capped at 75 characters but, unlike the registration billing summary, is
    /// not marked required.
    /// </summary>
    [MaxLength(75)]
    public string ReferenceNumber { get; set; }

    public DateOnly? TransactionDate { get; set; }

    /// <summary>
    /// Details starts as an empty list.
    /// </summary>
    public List<StatementProcessingDetailModel> Details { get; set; } = new();
}
