/*
 * Plain record of one property change for a student, giving the old and new values as strings with
 * a change date and an activity log entry id.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantChangeLogModel
{
    public int StudentId { get; set; }
    public int ApplicantActivityLogId { get; set; }
    public string FullName { get; set; }
    public DateTimeOffset ChangeDate { get; set; }
    public string PropertyName { get; set; }
    public string PreviousValue { get; set; }
    public string NewValue { get; set; }
}
