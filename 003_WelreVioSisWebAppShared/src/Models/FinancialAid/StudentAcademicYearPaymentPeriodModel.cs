/*
 * Flattens a student's academic year and a payment period into one row, each with id, name,
 * sequence and date range.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public class StudentAcademicYearPaymentPeriodModel
{
    public int StudentId { get; set; }

    public int StudentAcademicYearId { get; set; }
    public string StudentAcademicYearName { get; set; } = string.Empty;
    public int StudentAcademicYearSequence { get; set; }
    public DateTime StudentAcademicYearStartDate { get; set; }
    /// <summary>
    /// End dates are nullable while start dates are not, so either span may have no end date set.
    /// </summary>
    public DateTime? StudentAcademicYearEndDate { get; set; }

    public int StudentPaymentPeriodId { get; set; }
    public string StudentPaymemtPeriodName { get; set; } = string.Empty;
    public int StudentPaymentPeriodSequence { get; set; }
    public DateTime StudentPaymentPeriodStartDate { get; set; }
    public DateTime? StudentPaymentPeriodEndDate { get; set; }
}
