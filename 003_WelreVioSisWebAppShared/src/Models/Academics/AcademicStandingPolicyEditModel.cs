/*
 * Carries an academic standing policy being edited together with its ordered rule rows, with
 * data-annotation checks that a form validator applies before the policy is saved.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class AcademicStandingPolicyEditModel : BaseCrudModel, ICrudModel
{
    public int Id { get; set; }
    [Required(AllowEmptyStrings = false)]
    public string Basis { get; set; }
    public decimal? MaximumTimeFrame { get; set; }
    public decimal? CompletionRate { get; set; }
    public bool IncludeTransferHours { get; set; }
    public decimal? MinimumInstitutionHours { get; set; }
    /// <summary>
    /// Required alone cannot reject a non-nullable int, so the Range of 1 or more is what turns an
    /// unselected GPA type of 0 into the shown error.
    /// </summary>
    [Required]
    [Range(1, int.MaxValue, ErrorMessage = "GPA Type is required")]
    public int InstitutionGpaTypeId { get; set; }
    public decimal? MinimumHoursCompleted { get; set; }
    public decimal? MaximumHoursCompleted { get; set; }
    [Required(AllowEmptyStrings = false)]
    public string Name { get; set; } = string.Empty;
    [Required(AllowEmptyStrings = false)]
    public string Code { get; set; } = string.Empty;
    public string PolicyType { get; set; } = string.Empty;
    public List<AcademicStandingPolicyRuleEditModel> Rules { get; set; } = new List<AcademicStandingPolicyRuleEditModel>();
}
