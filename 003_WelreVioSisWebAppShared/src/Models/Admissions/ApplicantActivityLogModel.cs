/*
 * Plain record of one applicant activity entry: when it happened, its type and comment, the acting
 * user, and the status ids and names it moved from and to.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantActivityLogModel
{
    public int Id { get; set; }
    public DateTimeOffset ActivityDate { get; set; }
    public string ActivityType { get; set; }
    public string Comment { get; set; }

    public string ByUserName { get; set; }
    public int ByUserId { get; set; }

    public int PreviousStatusId { get; set; }
    public int NewStatusId { get; set; }
    public string PreviousStatusName { get; set; }
    public string NewStatusName { get; set; }

    /// <summary>
    /// Both reason fields are nullable, so an entry with no status-change reason leaves them null.
    /// </summary>
    public int? StatusChangeReasonId { get; set; }
    public string? Reason { get; set; }
}
