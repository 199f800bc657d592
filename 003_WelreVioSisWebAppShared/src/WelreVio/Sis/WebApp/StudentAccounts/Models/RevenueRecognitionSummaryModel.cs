/*
 * Summarizes a revenue recognition batch: its identifier, start and completion times, status, who
 * triggered it, an optional reference number and its detail lines.
 */
using System;
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class RevenueRecognitionSummaryModel
{
    public int Id { get; set; }

    public Guid BatchIdentifier { get; set; }

    // Sysdate (UTC)
    public DateTimeOffset DateStarted { get; set; }

    // Sysdate (UTC)
    public DateTimeOffset? DateCompleted { get; set; }

    // Sysdate
    public string StatusCode { get; set; }

    // Ref Table
    public string StatusName { get; set; }

    // Sysdate
    public string TriggeredBy { get; set; }

    // User Account
    public int? TriggeredByuserId { get; set; }

    public string FullName { get; set; }

    /// <summary>
    /// ReferenceNumber is declared nullable, and DateCompleted stays null until a completion time
    /// is set.
    /// </summary>
    public string? ReferenceNumber { get; set; }

    /// <summary>
    /// Details starts as an empty list.
    /// </summary>
    public List<RevenueRecognitionDetailModel> Details { get; set; } = [];
}
