/*
 * Holds one student's revenue recognition line: the transaction date, the earnings for the line
 * and the totals deferred and earned. It also carries the student, status, program, campus, term
 * and transaction type names.
 */
using System;

namespace WelreVio.Sis.WebApp.StudentAccounts.Models;

public class RevenueRecognitionDetailModel
{
    public int BatchDetailId { get; set; }
    public int StudentId { get; set; }
    public DateTimeOffset TransactionDate { get; set; }
    public decimal Earnings { get; set; }
    public decimal TotalDeferred { get; set; }
    public decimal TotalEarned { get; set; }
    public string FullName { get; set; }
    public string StudentIdentifier { get; set; }
    public string StatusName { get; set; }
    public string ProgramName { get; set; }
    public string CampusName { get; set; }
    public string TermName { get; set; }
    public string TransactionType { get; set; }
    public int TrxId { get; set; }
}
