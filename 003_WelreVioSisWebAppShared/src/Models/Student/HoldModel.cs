/*
 * Describes one hold on a student, with its code, status and placement date; DateReleasedFromHold
 * is nullable for holds with no release date.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Student;

public class HoldModel
{
    public int Id { get; set; }
    public string Title { get; set; }
    public string Body { get; set; }
    public DateTimeOffset DatePlacedOnHold { get; set; }
    public DateTimeOffset? DateReleasedFromHold { get; set; }
    public string Status { get; set; }
    public string HoldCode { get; set; }
}
