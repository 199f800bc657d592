/*
 * Holds one rule row of an academic standing policy as edited, linked to its policy by
 * AcademicStandingPolicyId and placed by Sequence.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class AcademicStandingPolicyRuleEditModel
{
    public int AcademicStandingPolicyId { get; set; }
    public int ViewModelId { get; set; }
    public int Sequence { get; set; }
    /// <summary>
    /// Hour and GPA bounds are plain decimals, so an unset bound reads 0, while the attendance
    /// bounds are nullable and can stay unset.
    /// </summary>
    public decimal LowHours { get; set; }
    public decimal HighHours { get; set; }
    public decimal MinimumGpa { get; set; }
    public decimal MaximumGpa { get; set; }
    public decimal? MinimumPercentAttended { get; set; }
    public decimal? MaximumPercentAttended { get; set; }
    public int? PreviousAcademicStandingStatusId { get; set; }
    public int SetAcademicStandingStatusWhenRuleMet { get; set; }
    public int? SetStudentStatusWhenRuleMet { get; set; }
    public int? RuleMetNotificationTemplateId { get; set; }
    public int? DesignationId { get; set; }
    public int? GradeLevelId { get; set; }
    public string? Comment { get; set; }
}
