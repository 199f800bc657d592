/*
 * Editable letter grade within a grade scale. It holds a named, coded grade with grade points,
 * LowScore and HighScore bounds, and flags for counting toward GPA, attempted and earned credit,
 * audit, drop and transfer credit.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class LetterGradeEditModel : BaseCrudModel, ICrudModel
{
    public int ViewModelId { get; set; }
    public int GradeScaleId { get; set; }
    public string GradeScaleName { get; set; } = null!;
    public int Id { get; set; }

    /// <summary>
    /// The empty-string defaults fail this check, because Required with AllowEmptyStrings false
    /// rejects null, empty and whitespace-only text, so Name and Code must be filled first.
    /// </summary>
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;

    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;
    public decimal GradePoints { get; set; }
    public decimal LowScore { get; set; }
    public decimal HighScore { get; set; }
    public bool IncludeInGpa { get; set; }
    public bool IncludeAttempted { get; set; }
    public bool IncludeEarned { get; set; }
    public bool IsAuditGrade { get; set; }
    public bool IsDropGrade { get; set; }
    public bool AppliesToTransferCredits { get; set; }
    public string TextValue { get; set; } = string.Empty;
}
