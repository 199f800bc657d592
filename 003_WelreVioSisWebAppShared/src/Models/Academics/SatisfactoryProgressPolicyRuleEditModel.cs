/*
 * One rule of a SAP policy, tied back by SatisfactoryProgressPolicyId and placed by Sequence. It
 * sets an hours band with a minimum GPA and attendance, plus the statuses and notification that
 * apply on failure.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class SatisfactoryProgressPolicyRuleEditModel
{
    public int SatisfactoryProgressPolicyId { get; set; }
    public int ViewModelId { get; set; }
    public int Sequence { get; set; }
    public decimal LowHours { get; set; }
    public decimal HighHours { get; set; }
    public decimal MinimumGpa { get; set; }
    public decimal MinimumPercentAttended { get; set; }
    public int? PreviousSapStatusId { get; set; }
    /// <summary>
    /// This is a plain int, so an unset value is 0, unlike the nullable targets beside it.
    /// </summary>
    public int SetSapStatusWhenFailed { get; set; }
    public int? SetStudentStatusWhenFailed { get; set; }
    public int? FailedNotificationTemplateId { get; set; }
    public string? Comment { get; set; }
}
