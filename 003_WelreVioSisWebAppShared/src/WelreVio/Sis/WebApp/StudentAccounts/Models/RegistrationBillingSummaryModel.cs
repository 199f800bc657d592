/*
 * Summarizes a registration billing batch: the run's identifier, timing, status and trigger, the
 * options entered for the run, and its detail lines. Data annotations mark which of those options
 * validation requires.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class RegistrationBillingSummaryModel
{
    public int Id { get; set; }

    public Guid BillingBatchIdentifier { get; set; }

    // Sysdate (UTC)
    public DateTimeOffset DateStarted { get; set; }

    // Sysdate (UTC)
    public DateTimeOffset? DateCompleted { get; set; }

    // Sysdate
    public string StatusCode { get; set; }

    // Ref Table
    public string StatusName { get; set; }

    // Sysdate
    public int? TriggeredByuserId { get; set; }

    public string FullName { get; set; }


    // Control data from UI

    public int? TermId { get; set; }

    public string TermName { get; set; }

    /// <summary>
    /// With AllowEmptyStrings false, an empty or whitespace-only value fails validation, and
    /// MaxLength caps the value at 75 characters.
    /// </summary>
    [Required(AllowEmptyStrings = false, ErrorMessage = "Reference Number is Required")]
    [MaxLength(75)]
    public string ReferenceNumber { get; set; }

    /// <summary>
    /// TransactionDate carries no validation of its own; only TransactionDateOption is required.
    /// </summary>
    public DateTime? TransactionDate { get; set; }

    [Required(AllowEmptyStrings = false, ErrorMessage = "Please select a date option")]
    public string TransactionDateOption { get; set; }

    public string BillingMethodName { get; set; }

    public string ProgramName { get; set; }

    public string CatalogName { get; set; }

    /// <summary>
    /// Both payment period start bounds are optional.
    /// </summary>
    public DateOnly? LowPaymentPeriodStartDate { get; set; }

    public DateOnly? HighPaymentPeriodStartDate { get; set; }

    /// <summary>
    /// Details starts as an empty list.
    /// </summary>
    public List<RegistrationBillingDetailModel> Details { get; set; } = [];
}
