/*
 * A list row for one hold reason: its id and name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class HoldReasonListModel
{
    public int Id { get; set; }
    public string Name { get; set; }
}
