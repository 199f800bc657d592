/*
 * One term of a T2202 batch: term id and name, process id, start and end year-month as DateOnly,
 * and a month count.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.StudentAccounts.TaxStudent.T2202;

public class T2202SessionModel
{
    [Required]
    public int TermId { get; set; }
    public string TermName { get; set; }
    public int T2202StudentProcessId { get; set; }
    public DateOnly StartYearMonth { get; set; }
    public DateOnly EndYearMonth { get; set; }
    public int AmountMonths { get; set; }
}
