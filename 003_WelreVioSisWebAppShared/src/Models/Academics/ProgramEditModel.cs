/*
 * Editable program definition with validation. Name, Code, school, degree and CIP code are
 * mandatory, and the remaining fields set hour totals, yearly hours, program length, externship
 * hours, minimum time thresholds, fee schedule and GL map code. It also carries lists of campuses,
 * default advisors and document definitions.
 */
using WelreVio.Sis.WebApp.Shared.Models.Admissions;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class ProgramEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Range starts at 1, so the default SchoolId of 0 yields "School is Required".
    /// </summary>
    [Required]
    [Range(1, int.MaxValue, ErrorMessage = "School is Required")]
    public int SchoolId { get; set; }

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public string SchoolName { get; set; } = string.Empty;

    /// <summary>
    /// DegreeId is nullable: Required rejects null and Range rejects 0 or below, for example 0
    /// yields "Degree is Required".
    /// </summary>
    [Required]
    [Range(1, int.MaxValue, ErrorMessage = "Degree is Required")]
    public int? DegreeId { get; set; }

    /// <summary>
    /// An unset value of 0 falls below the Range and yields "CIP Code is Required".
    /// </summary>
    [Required]
    [Range(1, int.MaxValue, ErrorMessage = "CIP Code is Required")]
    public int NcesProgramCodeId { get; set; }

    public decimal TotalCreditHours { get; set; }
    public decimal TotalClockHours { get; set; }
    public decimal CreditHoursPerYear { get; set; }
    public decimal ClockHoursPerYear { get; set; }
    public string? ClockOrCredit { get; set; }
    public decimal MonthsInProgram { get; set; }
    public decimal WeeksInProgram { get; set; }
    public bool ExternshipRequired { get; set; }
    public int TotalExternHours { get; set; }

    public int ExternHoursPerWeek { get; set; }
    public decimal MinimumFullTime { get; set; }
    public decimal MinimumThreeQuarterTime { get; set; }
    public decimal MinimumHalfTime { get; set; }
    public decimal MinimumTime { get; set; }
    public int? DefaultFeeScheduleId { get; set; }
    public string? GlMapCode { get; set; } = string.Empty;
    /// <summary>
    /// Campuses are held both as bare ids and as ProgramCampusModel pairs, and nothing here keeps
    /// the two lists aligned.
    /// </summary>
    public List<int> ProgramCampusIds { get; set; } = [];
    public List<ProgramCampusModel> ProgramCampuses { get; set; } = [];
    public List<ProgramAdvisorModel> DefaultAdvisors { get; set; } = [];
    public string? SpecialProgramIndicator { get; set; }
    /// <summary>
    /// Unlike the other lists, this one has no initializer and can be null.
    /// </summary>
    public List<ProgramDocumentDefinitionModel>? ProgramDocumentDefinitions { get; set; }
}
