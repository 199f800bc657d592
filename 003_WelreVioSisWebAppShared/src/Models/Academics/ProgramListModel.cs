/*
 * Summary of a program that carries resolved names for its school and degree and the NCES code
 * text beside their ids, plus hour totals, length, GL map code and default fee schedule.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class ProgramListModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    public string Name { get; set; } = string.Empty;

    public string Code { get; set; } = string.Empty;

    public int SchoolId { get; set; }
    public string SchoolName { get; set; } = string.Empty;

    public int? DegreeId { get; set; }

    public string DegreeName { get; set; } = string.Empty;

    //* Serves as a unique identifier of the program on National Level
    public int? NcesProgramCodeId { get; set; }

    public string? NcesProgramCodeCode { get; set; }

    public decimal TotalCreditHours { get; set; }
    public decimal TotalClockHours { get; set; }
    public string ClockOrCreditName { get; set; } = string.Empty;
    /// <summary>
    /// MonthsInProgram is an int here but a decimal in ProgramEditModel. Copying between them needs
    /// an explicit conversion, which truncates, so 10.5 months becomes 10.
    /// </summary>
    public int MonthsInProgram { get; set; }
    public string? GlMapCode { get; set; }
    public int? DefaultFeeScheduleId { get; set; }
    public Guid? NewLeafId { get; set; }

    [IgnoreColumn]
    public string? DisplayName { get; set; }
}
