/*
 * A list row carrying only an id and a name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class GradeLevelProgressionListModel
{
    public int Id { get; set; }
    public string Name { get; set; }
}
