/*
 * A record for one student academic year option; it compares by value, and Name starts empty, not
 * null.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

public record StudentAcademicYearDropDownModel
{
    public int Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public int StudentAcademicYearSequence { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
}
